"""SharePoint hosting: plan, sites and site roles (the tests run in order)."""
import re

from conftest import Browser


def test_sharepoint_page_and_plan_change(fabrikam):
    fabrikam.open('pages/SharepointHosting.aspx')
    assert re.findall(r'<option selected="selected" value="(\w+)"', fabrikam.page) == ['SharePointBasic']
    assert '<td>teamsite</td><td>http://teamsite.fabrikam.com</td>' in fabrikam.page
    assert fabrikam.grid('Add Users') and fabrikam.grid('Remove Users') and fabrikam.grid('Edit') is None

    fabrikam.submit('btnPlan', drpPlans='SharePointPremium')
    assert fabrikam.label('lblDone') and '<plan name="SharePointPremium" />' in fabrikam.reply()


def test_add_users(fabrikam):
    fabrikam.open('pages/SharepointHosting.aspx')
    fabrikam.submit(target=fabrikam.grid('Add Users'))
    assert fabrikam.url.endswith('/pages/AddUsersToSharepointSiteRole.aspx')
    assert 'value="teamsite"' in re.search(r'<input[^>]*txtSiteName[^>]*>', fabrikam.page).group(0)
    fabrikam.submit('btnSubmit', txtRoleName='Contributors', txtUPN='admin@fabrikam.com')
    assert fabrikam.label('lblDone')
    assert '<role name="Contributors"><member name="admin@fabrikam.com" /></role>' in fabrikam.reply()


def test_remove_users(fabrikam):
    fabrikam.open('pages/SharepointHosting.aspx')
    fabrikam.submit(target=fabrikam.grid('Remove Users'))
    assert fabrikam.url.endswith('/pages/RemoveUsersFromSharepointSiteRole.aspx')
    fabrikam.submit('btnSubmit', txtOrgName='fabrikam', txtRoleName='Readers', txtUPN='user@fabrikam.com')
    assert fabrikam.label('lblDone') and '<role name="Readers"></role>' in fabrikam.reply()

    fabrikam.submit('btnSubmit', txtOrgName='fabrikam', txtRoleName='Readers', txtUPN='user@fabrikam.com')
    assert fabrikam.label('lblErr')
    assert fabrikam.error().startswith('The user user@fabrikam.com is not in the role Readers.')
    fabrikam.submit('btnSubmit', txtSiteName='wiki')
    assert fabrikam.error().startswith('The site wiki does not exist.')


def test_customer_admin_sees_sites_only():
    customer = Browser('admin@fabrikam.com')
    customer.open('pages/SharepointHosting.aspx')
    assert '<td>teamsite</td>' in customer.page
    assert not customer.visible('btnPlan') and not customer.visible('drpPlans')
    assert customer.grid('Edit') is None and customer.grid('Delete') is None
    assert customer.grid('Add Users')


def test_delete_site(fabrikam):
    fabrikam.open('pages/SharepointHosting.aspx')
    fabrikam.submit(target=fabrikam.grid('Delete'))
    assert fabrikam.url.endswith('/pages/DeleteCustomerSharepointSite.aspx')
    assert 'value="teamsite"' in re.search(r'<input[^>]*txtSiteName[^>]*>', fabrikam.page).group(0)
    fabrikam.submit('btnSubmit')
    assert fabrikam.label('lblDone')

    fabrikam.open('pages/SharepointHosting.aspx')
    assert fabrikam.grid('Delete') is None and 'no SharePoint sites' in fabrikam.page
    assert fabrikam.visible('btnRemove')
