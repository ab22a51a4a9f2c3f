"""Start page, session start, the header's context and the levels."""
import re

from conftest import Browser

TABS = ['tab%d' % i for i in range(1, 7)]


def rows(browser):
    return re.findall(r'id="NavBarMain_(tr\w+)"', browser.page)


def test_start_page_shows_the_signed_in_name(admin):
    r = admin.open('')
    assert r.url.endswith('/pages/home.aspx')
    assert admin.label('lblUserName') == 'administrator'


def test_customer_is_sent_to_security_and_unknown_name_gets_an_error():
    customer = Browser('user@fabrikam.com')
    assert customer.open('').url.endswith('/pages/security.htm')
    stranger = Browser('nobody')
    r = stranger.open('pages/home.aspx')
    assert r.status_code == 500
    assert 'Unknown caller: nobody' in stranger.text()


def test_unsigned_request_is_asked_to_sign_in():
    import requests
    r = requests.get('http://127.0.0.1:8080/pages/home.aspx')
    assert r.status_code == 401 and r.headers['WWW-Authenticate'].startswith('Basic')


def test_context_change_sets_level_menu_and_tabs(admin):
    admin.act_at('contoso', 'fabrikam')
    assert admin.url.endswith('/pages/general.aspx')
    assert admin.label('lblReseller') == 'Current Reseller: contoso'
    assert admin.label('lblCustomer') == 'Current Customer: fabrikam'
    assert rows(admin) == ['trCreateCustomerUser', 'trDeleteOrg', 'trDeleteUser']
    assert all(admin.visible('_' + t) for t in TABS)

    admin.act_at('contoso')
    assert rows(admin) == ['trCreateCustomerOrg', 'trCreateReselleruser', 'trDeleteOrg', 'trDeleteUser']
    assert [t for t in TABS if admin.visible('_' + t)] == ['tab1', 'tab6']

    admin.act_at('', '')
    assert rows(admin) == ['trCreateResellerOrg']
    assert admin.label('lblReseller') == ''


def test_levels_of_reseller_and_customer_admins():
    reseller = Browser('admin@contoso.com')
    reseller.open('pages/home.aspx')
    box = re.search(r'<input[^>]*txtNavReseller[^>]*>', reseller.page).group(0)
    assert 'disabled' in box and 'value="contoso"' in box

    customer = Browser('admin@fabrikam.com')
    customer.open('pages/home.aspx')
    assert not customer.visible('txtNavReseller')
    assert [t for t in TABS if customer.visible('_' + t)] == ['tab3']


def test_section_links_reach_their_pages(admin):
    admin.open('pages/home.aspx')
    targets = re.findall(r'WebForm_DoPostback\(&quot;[^&]*&quot;,&quot;&quot;,&quot;([^&]*)&quot;', admin.page)
    assert set(targets) == {'general.aspx', 'WebHosting.aspx', 'SharepointHosting.aspx',
                            'ModifyCustomerDatabaseFile.aspx', 'DNSHosting.aspx', 'QueryPlans.aspx'}
    home = admin.page
    for target in targets:
        admin.page, admin.url = home, admin.url.rsplit('/', 1)[0] + '/' + target
        assert admin.submit(target='NavBarMain$lnkGeneral').status_code == 200
        assert admin.label('lblUserName') == 'administrator'
