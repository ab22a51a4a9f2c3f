<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.ModifyCustomerDatabaseFile" %>
<html>
<head><title>Modify Database File</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Modify Database File</h2>
	<table>
		<tr><td>Database name</td><td><asp:TextBox id="txtDatabaseName" runat="server" /> <asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtDatabaseName" ErrorMessage="Database name is required." /></td></tr>
		<tr><td>Logical file name</td><td><asp:TextBox id="txtDFLogicalName" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator3" runat="server" ControlToValidate="txtDFLogicalName" ErrorMessage="Logical file name is required." /></td></tr>
		<tr><td>User name</td><td><asp:TextBox id="txtUserName" runat="server" /></td></tr>
		<tr><td>User password</td><td><asp:TextBox id="txtUserPassword" runat="server" TextMode="Password" /></td></tr>
		<tr><td>Size (MB)</td><td><asp:TextBox id="txtMegaBytes" runat="server" /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
