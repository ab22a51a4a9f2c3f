"""Starts the application and the provisioning stand-in once, and drives pages as a browser does."""
import html
import os
import re
import signal
import subprocess
import time
from html.parser import HTMLParser

import pytest
import requests

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
BASE = 'http://127.0.0.1:8080/'


@pytest.fixture(scope='session', autouse=True)
def server():
    proc = subprocess.Popen(['bash', os.path.join(ROOT, 'stubs', 'start.sh')], start_new_session=True,
                            stdout=subprocess.DEVNULL, stderr=subprocess.STDOUT)
    try:
        for _ in range(240):
            try:
                if requests.get(BASE, timeout=5).status_code == 401:
                    break
            except requests.ConnectionError:
                pass
            time.sleep(0.5)
        else:
            pytest.exit('the application did not start')
        yield
    finally:
        os.killpg(proc.pid, signal.SIGTERM)
        proc.wait()


class Form(HTMLParser):
    """The fields a browser would post: inputs, checked boxes, selected options, text areas."""

    def __init__(self, text):
        super().__init__()
        self.fields, self.select, self.first = {}, None, None
        self.feed(text)

    def handle_starttag(self, tag, attrs):
        a = dict(attrs)
        name = a.get('name')
        if tag == 'input' and name and 'disabled' not in a:
            kind = a.get('type', 'text')
            if kind in ('checkbox', 'radio'):
                if 'checked' in a:
                    self.fields[name] = a.get('value', 'on')
            elif kind not in ('submit', 'button', 'image'):
                self.fields[name] = a.get('value', '')
        elif tag == 'select':
            self.select = name if 'disabled' not in a else None
            self.first = None
        elif tag == 'option' and self.select:
            if self.first is None:
                self.first = a.get('value')
                self.fields.setdefault(self.select, self.first)
            if 'selected' in a:
                self.fields[self.select] = a.get('value')


class Browser:
    def __init__(self, user):
        self.http = requests.Session()
        self.http.auth = (user, 'secret')
        self.page, self.url = '', BASE

    def open(self, path):
        r = self.http.get(BASE + path)
        self.page, self.url = r.text, r.url
        return r

    def control(self, id_end):
        """The name of the control whose id ends with id_end."""
        tag = re.search(r'<[^>]*id="[^"]*%s"[^>]*>' % re.escape(id_end), self.page).group(0)
        return re.search(r'name="([^"]*)"', tag).group(1)

    def submit(self, button=None, target=None, **values):
        """Posts the form back: values are keyed by the end of the control's id."""
        fields = Form(self.page).fields
        for key, value in values.items():
            name = self.control(key)
            if value is None:
                fields.pop(name, None)
            else:
                fields[name] = value
        if button:
            fields[self.control(button)] = 'x'
        if target:
            fields['__EVENTTARGET'] = target
        r = self.http.post(self.url, data=fields)
        self.page, self.url = r.text, r.url
        return r

    def act_at(self, reseller='', customer=''):
        """Sets the context with the header's change button."""
        self.open('pages/home.aspx')
        return self.submit('btnNavChange', txtNavReseller=reseller, txtNavCustomer=customer)

    def text(self):
        return html.unescape(re.sub(r'<[^>]+>', ' ', self.page))

    def label(self, id_end):
        m = re.search(r'id="[^"]*%s"[^>]*>(.*?)</' % re.escape(id_end), self.page, re.S)
        return html.unescape(m.group(1)).strip() if m else None

    def reply(self):
        return re.search(r'<response>.*?</response>', self.page, re.S).group(0)

    def error(self):
        return self.text().split('Error:')[1].strip()

    def grid(self, command):
        """The event target of a grid button, or None when the grid does not show it."""
        m = re.search(r"__doPostBack\(&#39;([^&]*)&#39;,&#39;&#39;\)\">%s<" % command, self.page)
        return m and m.group(1)

    def visible(self, id_end):
        return re.search(r'id="[^"]*%s"' % re.escape(id_end), self.page) is not None


@pytest.fixture
def admin():
    return Browser('administrator')


@pytest.fixture
def fabrikam(admin):
    admin.act_at('contoso', 'fabrikam')
    return admin
