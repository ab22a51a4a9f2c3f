"""WebControls/RequiredORValidator, used as the README's example shows."""
import os
import re

from conftest import ROOT


def test_required_or_validator_from_the_readme_example(admin):
    readme = open(os.path.join(ROOT, 'README.md')).read().split('## RequiredORValidator')[1]
    register, *controls = [line.strip() for line in readme.splitlines() if line.startswith('    ')]
    page = os.path.join(ROOT, 'src', 'RequiredORValidatorExample.aspx')
    with open(page, 'w') as f:
        f.write('<%@ Page Language="C#" %>\n' + register + '\n<html><body><form id="frmMain" runat="server">\n'
                + '\n'.join(controls) + '\n<asp:Button id="btnSubmit" runat="server" Text="Submit" />\n</form></body></html>\n')
    try:
        def shown(**boxes):
            """Whether the validator's message is rendered, not hidden by its style."""
            admin.open('RequiredORValidatorExample.aspx')
            admin.submit('btnSubmit', **boxes)
            span = re.search(r'<span[^>]*id="valContact"[^>]*>Enter a phone number or an e-mail address\.<', admin.page)
            return bool(span) and not re.search(r'visibility:\s*hidden|display:\s*none', span.group(0))

        assert shown(txtPhone='', txtEmail='')
        assert shown(txtPhone='   ', txtEmail='')
        assert not shown(txtPhone='', txtEmail='someone@fabrikam.com')
    finally:
        os.remove(page)
