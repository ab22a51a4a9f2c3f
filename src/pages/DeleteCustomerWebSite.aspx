<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.DeleteCustomerWebSite" %>
<html>
<head><title>Delete Web Site</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Delete Web Site</h2>
	<table>
		<tr><td>Web site name</td><td><asp:TextBox id="txtWebSiteName" runat="server" /> <asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtWebSiteName" ErrorMessage="Web site name is required." /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Delete" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
