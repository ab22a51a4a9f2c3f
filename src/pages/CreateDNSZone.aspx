<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.CreateDNSZone" %>
<html>
<head><title>Create DNS Zone</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Create DNS Zone</h2>
	<table>
		<tr><td>Reseller</td><td><asp:TextBox id="txtReseller" runat="server" /> <asp:RequiredFieldValidator id="RequiredfieldvalidatorReseller" runat="server" ControlToValidate="txtReseller" ErrorMessage="Reseller is required." /></td></tr>
		<tr><td>Customer organization</td><td><asp:TextBox id="txtCustomerOrg" runat="server" /> <asp:RequiredFieldValidator id="RequiredfieldvalidatorCOrg" runat="server" ControlToValidate="txtCustomerOrg" ErrorMessage="Customer organization is required." /></td></tr>
		<tr><td>Zone type</td><td><asp:RadioButton id="radPrimary" runat="server" GroupName="ZoneType" Text="Primary" Checked="true" /> <asp:RadioButton id="radSecondary" runat="server" GroupName="ZoneType" Text="Secondary" /></td></tr>
		<tr><td>DNS server identifier</td><td><asp:TextBox id="txtIdentifier" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator3" runat="server" ControlToValidate="txtIdentifier" ErrorMessage="DNS server identifier is required." /></td></tr>
		<tr><td>Zone name</td><td><asp:TextBox id="txtName" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator4" runat="server" ControlToValidate="txtName" ErrorMessage="Zone name is required." /></td></tr>
		<tr><td>Master server (secondary zones)</td><td><asp:TextBox id="txtMaster" runat="server" /> <asp:CustomValidator id="valComp" runat="server" ErrorMessage="A secondary zone needs the address of its master; a primary zone takes none." /></td></tr>
		<tr><td>Login</td><td><asp:TextBox id="txtLogin" runat="server" /></td></tr>
		<tr><td>Password</td><td><asp:TextBox id="txtPassword" runat="server" TextMode="Password" /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
