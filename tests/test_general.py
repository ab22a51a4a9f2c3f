"""General section: reseller organizations, users and the three queries."""
import re

from conftest import Browser


def test_create_reseller_organization(admin):
    admin.act_at()
    admin.open('pages/CreateResellerOrganization.aspx')
    admin.submit('btnSubmit', txtOrgName='northwind', txtDescription='Northwind Traders',
                 txtStreet='1 Main Street', txtCity='Seattle')
    assert admin.label('lblDone') and not admin.label('lblErr')
    assert '<org name="northwind"' in admin.reply()

    admin.submit('btnSubmit', txtOrgName='northwind', txtDescription='Northwind Traders')
    assert admin.label('lblErr') and not admin.label('lblDone')
    assert admin.error().startswith('The organization northwind already exists.')


def create_user(browser, name, admin_box):
    browser.open('pages/CreateUser.aspx')
    return browser.submit('btnSubmit', txtUserPrincipalName=name, drpTopDomain='.com', txtSAM=name,
                          txtPassword='pw', txtConfirm='pw', chkAdmin='on' if admin_box else None)


def test_create_user_at_reseller(admin):
    admin.act_at('contoso')
    admin.open('pages/CreateUser.aspx')
    assert re.findall(r'<option[^>]*>([^<]*)<', admin.page) == ['.com', '.net', '.org']
    create_user(admin, 'alice', True)
    assert admin.label('lblDone')
    assert 'name="alice@contoso.com"' in admin.reply()

    alice = Browser('alice@contoso.com')
    alice.open('pages/home.aspx')
    assert alice.label('lblReseller') == 'Current Reseller: contoso'
    assert 'disabled' in re.search(r'<input[^>]*txtNavReseller[^>]*>', alice.page).group(0)

    create_user(admin, 'alice', True)
    assert admin.label('lblErr')
    assert admin.error().startswith('The user alice@contoso.com already exists.')

    # the service's error is shown as the text it holds
    create_user(admin, 'tom&amp;jerry', False)
    create_user(admin, 'tom&amp;jerry', False)
    assert admin.error().startswith('The user tom&amp;jerry@contoso.com already exists.')


def test_user_without_administrator_box_is_a_customer(fabrikam):
    create_user(fabrikam, 'erin', False)
    assert 'level="Customer"' in fabrikam.reply()
    assert Browser('erin@contoso.com').open('').url.endswith('/pages/security.htm')


def test_delete_user(admin):
    admin.act_at('contoso')
    create_user(admin, 'carol', False)
    admin.open('pages/DeleteUser.aspx')
    admin.submit('btnSubmit', txtUser='carol', drpTopDomain='.com')
    assert admin.label('lblDone')
    assert 'name="carol@contoso.com"' in admin.reply()

    admin.submit('btnSubmit', txtUser='carol', drpTopDomain='.com')
    assert admin.label('lblErr')
    assert admin.error().startswith('The user carol does not exist.')


def test_query_plans(admin):
    admin.open('pages/QueryPlans.aspx')
    admin.submit('btnSubmit', txtPlanType='WebHosting', txtStatusType='Enabled')
    assert admin.label('lblDone')
    assert re.findall(r'<planName>(\w+)', admin.page) == ['WebBasic', 'WebPremium']


def test_query_customer_plans_and_services(fabrikam):
    fabrikam.open('pages/QueryCustomerPlans.aspx')
    fabrikam.submit('btnSubmit', txtOrgName='fabrikam')
    assert 'SharePointBasic' in re.findall(r'<planName>(\w+)', fabrikam.page)

    fabrikam.open('pages/QueryServicesByCustomer.aspx')
    fabrikam.submit('btnSubmit')
    names = re.findall(r'<name>(\w+)', fabrikam.page)
    assert 'teamsite' in names and 'fabrikamdb' in names
