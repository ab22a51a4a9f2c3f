<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.DeleteUser" %>
<html>
<head><title>Delete User</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Delete User</h2>
	<table>
		<tr><td>User name</td><td><asp:TextBox id="txtUser" runat="server" /><asp:Literal id="litDomain" runat="server" /><asp:DropDownList id="drpTopDomain" runat="server" DataTextField="Name" DataValueField="Name" /> <asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtUser" ErrorMessage="The user name is required." /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
