<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.CreateResellerOrganization" %>
<html>
<head><title>Create Reseller Organization</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Create Reseller Organization</h2>
	<table>
		<tr><td>Organization name</td><td><asp:TextBox id="txtOrgName" runat="server" /> <asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtOrgName" ErrorMessage="Organization name is required." /></td></tr>
		<tr><td>Description</td><td><asp:TextBox id="txtDescription" runat="server" /> <asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="txtDescription" ErrorMessage="Description is required." /></td></tr>
		<tr><td>Street</td><td><asp:TextBox id="txtStreet" runat="server" /></td></tr>
		<tr><td>City</td><td><asp:TextBox id="txtCity" runat="server" /></td></tr>
		<tr><td>State</td><td><asp:TextBox id="txtState" runat="server" /></td></tr>
		<tr><td>Postal code</td><td><asp:TextBox id="txtPostalCode" runat="server" /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
