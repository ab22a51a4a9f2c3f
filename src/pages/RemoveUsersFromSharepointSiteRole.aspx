<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.RemoveUsersFromSharepointSiteRole" %>
<html>
<head><title>Remove User From Site Role</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Remove User From Site Role</h2>
	<table>
		<tr><td>Reseller</td><td><asp:TextBox id="txtReseller" runat="server" /></td></tr>
		<tr><td>Organization name</td><td><asp:TextBox id="txtOrgName" runat="server" /> <asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtOrgName" ErrorMessage="Organization name is required." /></td></tr>
		<tr><td>Site name</td><td><asp:TextBox id="txtSiteName" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator2" runat="server" ControlToValidate="txtSiteName" ErrorMessage="Site name is required." /></td></tr>
		<tr><td>Role name</td><td><asp:TextBox id="txtRoleName" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator4" runat="server" ControlToValidate="txtRoleName" ErrorMessage="Role name is required." /></td></tr>
		<tr><td>User principal name</td><td><asp:TextBox id="txtUPN" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator5" runat="server" ControlToValidate="txtUPN" ErrorMessage="User principal name is required." /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
