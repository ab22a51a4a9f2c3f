"""Web hosting: plans, web sites and their grid, acting at contoso / fabrikam (the tests run in order)."""
import re

from conftest import Browser

SITE = dict(txtOrgName='fabrikam', txtWebServerName='web01', txtWebRootShare=r'\\web01\www',
            txtWebRootPath=r'd:\www', txtPort='80', txtHeader='www.fabrikam.com', txtWebSiteName='www',
            txtAnnPword='anonymous', chkAutoStart='on', drpAlgo='RoundRobin')


def plan_button(browser):
    return re.search(r'<input[^>]*btnPlan[^>]*value="(\w+)"|<input[^>]*value="(\w+)"[^>]*btnPlan', browser.page).group(0)


def selected_plan(browser):
    return re.findall(r'<option selected="selected" value="(\w+)"', browser.page)


def test_web_site_is_refused_without_a_plan(fabrikam):
    fabrikam.open('pages/CreateCustomerWebSite.aspx')
    fabrikam.submit('btnSubmit', **SITE)
    assert fabrikam.label('lblErr')
    assert fabrikam.error().startswith('The customer has no WebHosting plan.')


def test_web_hosting_plan(fabrikam):
    fabrikam.open('pages/WebHosting.aspx')
    assert 'no web hosting plan' in fabrikam.page
    assert not fabrikam.visible('trCreateWeb') and fabrikam.visible('trWeb')
    assert re.findall(r'<option[^>]*>([^<]*)<', fabrikam.page) == ['Web Basic', 'Web Premium']

    fabrikam.submit('btnPlan', drpPlans='WebBasic')
    assert fabrikam.label('lblDone') and '<plan name="WebBasic" />' in fabrikam.reply()

    fabrikam.open('pages/WebHosting.aspx')
    assert selected_plan(fabrikam) == ['WebBasic']
    assert 'value="Change"' in plan_button(fabrikam)
    assert fabrikam.visible('trCreateWeb')
    fabrikam.submit('btnPlan', drpPlans='WebPremium')
    assert fabrikam.label('lblDone') and '<plan name="WebPremium" />' in fabrikam.reply()


def test_create_web_site_lists_it_in_the_grid(fabrikam):
    fabrikam.open('pages/CreateCustomerWebSite.aspx')
    fabrikam.submit('btnSubmit', **dict(SITE, txtWebSiteName=''))
    assert 'Web site name is required.' in fabrikam.page
    assert not fabrikam.label('lblErr') and '<response>' not in fabrikam.page

    fabrikam.submit('btnSubmit', **SITE)
    assert fabrikam.label('lblDone')
    assert 'state="Started"' in fabrikam.reply()
    assert 'hostHeader=&quot;www.fabrikam.com&quot;' in fabrikam.reply()

    fabrikam.open('pages/WebHosting.aspx')
    assert '<td>www</td><td>web01</td>' in fabrikam.page


def test_grid_commands(fabrikam):
    fabrikam.open('pages/WebHosting.aspx')
    fabrikam.submit(target=fabrikam.grid('Edit'))
    assert fabrikam.url.endswith('/pages/ModifyCustomerWebSite.aspx')
    assert 'value="www"' in re.search(r'<input[^>]*txtWebSiteName[^>]*>', fabrikam.page).group(0)
    fabrikam.submit('btnSubmit', txtPort='80', txtAnnPword='anonymous', txtMegaBytes='500')
    assert fabrikam.label('lblDone') and 'megaBytes="500"' in fabrikam.reply()
    fabrikam.submit('btnSubmit', txtWebSiteName='blog', txtPort='80', txtAnnPword='anonymous')
    assert fabrikam.error().startswith('The web site blog does not exist.')
    other = Browser('admin@contoso.com')
    other.open('pages/ModifyCustomerWebSite.aspx')
    assert 'value=' not in re.search(r'<input[^>]*txtWebSiteName[^>]*>', other.page).group(0)

    fabrikam.open('pages/WebHosting.aspx')
    fabrikam.submit(target=fabrikam.grid('Control'))
    assert fabrikam.url.endswith('/pages/ControlCustomerWebSite.aspx')
    fabrikam.submit('btnSubmit', drpAction='Stop')
    assert fabrikam.label('lblDone') and 'state="Stopped"' in fabrikam.reply()

    fabrikam.open('pages/WebHosting.aspx')
    fabrikam.submit(target=fabrikam.grid('Delete'))
    assert fabrikam.url.endswith('/pages/DeleteCustomerWebSite.aspx')
    fabrikam.submit('btnSubmit')
    assert fabrikam.label('lblDone')
    fabrikam.open('pages/WebHosting.aspx')
    assert fabrikam.grid('Edit') is None and 'no web sites' in fabrikam.page


def test_remove_plan(fabrikam):
    fabrikam.open('pages/WebHosting.aspx')
    assert fabrikam.visible('btnRemove')
    stale = fabrikam.page
    fabrikam.open('pages/CreateCustomerWebSite.aspx')
    fabrikam.submit('btnSubmit', **dict(SITE, txtWebSiteName='shop'))
    # the remove button of a page loaded before the site existed
    fabrikam.page, fabrikam.url = stale, fabrikam.url.replace('CreateCustomerWebSite', 'WebHosting')
    fabrikam.submit('btnRemove')
    assert fabrikam.label('lblErr')
    assert fabrikam.error().startswith('The plan WebPremium still has WebHosting services.')
    assert not fabrikam.visible('btnRemove')

    fabrikam.open('pages/WebHosting.aspx')
    fabrikam.submit(target=fabrikam.grid('Delete'))
    fabrikam.submit('btnSubmit')
    fabrikam.open('pages/WebHosting.aspx')
    fabrikam.submit('btnRemove')
    assert fabrikam.label('lblDone') and '<plan name="WebPremium" />' in fabrikam.reply()
    fabrikam.open('pages/WebHosting.aspx')
    assert 'no web hosting plan' in fabrikam.page
