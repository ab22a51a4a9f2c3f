"""DNS zones, DNS records and database files, acting at contoso / fabrikam."""
import re

CONTEXT = dict(txtReseller='contoso', txtCustomerOrg='fabrikam', txtIdentifier='dns01')


def test_dns_section_and_zones(fabrikam):
    fabrikam.open('pages/DNSHosting.aspx')
    assert re.findall(r'id="NavBarMain_(tr\w+)"', fabrikam.page) == [
        'trCreateDNSZone', 'trDeleteDNSZone', 'trCreateResource', 'trDeleteResource']

    fabrikam.open('pages/CreateDNSZone.aspx')
    fabrikam.submit('btnSubmit', txtName='contoso-zone.com', **CONTEXT)
    assert fabrikam.label('lblDone') and 'location="Primary"' in fabrikam.reply()
    fabrikam.submit('btnSubmit', txtName='contoso-zone.com', **CONTEXT)
    assert fabrikam.label('lblErr')
    assert fabrikam.error().startswith('The zone contoso-zone.com already exists.')

    fabrikam.submit('btnSubmit', txtName='contoso-zone.net', radSecondary='radSecondary', txtMaster='192.0.2.1', **CONTEXT)
    assert fabrikam.label('lblDone') and 'master="192.0.2.1"' in fabrikam.reply()
    fabrikam.submit('btnSubmit', txtName='contoso-zone.org', radSecondary='radSecondary', txtMaster='', **CONTEXT)
    assert 'needs the address of its master' in fabrikam.page
    assert not fabrikam.label('lblErr') and '<response>' not in fabrikam.page


def test_primary_zone_with_master_fails_validation(fabrikam):
    fabrikam.open('pages/CreateDNSZone.aspx')
    fabrikam.submit('btnSubmit', txtName='contoso-primary.com', txtMaster='192.0.2.1', **CONTEXT)
    assert 'needs the address of its master' in fabrikam.page


def test_create_resource_record(fabrikam):
    fabrikam.open('pages/CreateDNSZone.aspx')
    fabrikam.submit('btnSubmit', txtName='fabrikam.com', **CONTEXT)
    fabrikam.open('pages/CreateResource.aspx')
    assert not fabrikam.visible('txtAIP') and not fabrikam.visible('txtLogin')
    fabrikam.submit('btnSubmit', drpRRType='MicrosoftDNS_AType', txtName='www', txtContainerName='fabrikam.com',
                    txtOwnerName='www.fabrikam.com', **CONTEXT)
    assert fabrikam.visible('txtAIP') and fabrikam.visible('txtLogin') and not fabrikam.visible('txtCPrimary')
    assert 'disabled' in re.search(r'<select[^>]*drpRRType[^>]*>', fabrikam.page).group(0)
    assert 'value="Submit Request"' in fabrikam.page

    fabrikam.submit('btnSubmit', txtAIP='192.0.2.10')
    assert fabrikam.label('lblDone')
    assert '<property name="IPAddress">192.0.2.10</property>' in fabrikam.reply()
    assert 'type="MicrosoftDNS_AType"' in fabrikam.reply()

    fabrikam.submit('btnSubmit', txtContainerName='nowhere.com')
    assert fabrikam.label('lblErr')
    assert fabrikam.error().startswith('The zone nowhere.com does not exist.')


def test_modify_database_file(fabrikam):
    fabrikam.open('pages/ModifyCustomerDatabaseFile.aspx')
    fabrikam.submit('btnSubmit', txtDatabaseName='fabrikamdb', txtDFLogicalName='fabrikamdb_data', txtMegaBytes='200')
    assert fabrikam.label('lblDone') and 'megaBytes="200"' in fabrikam.reply()
    fabrikam.submit('btnSubmit', txtDatabaseName='otherdb', txtDFLogicalName='otherdb_data', txtMegaBytes='200')
    assert fabrikam.label('lblErr')
    assert fabrikam.error().startswith('The database otherdb does not exist.')
