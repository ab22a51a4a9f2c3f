<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.QueryCustomerPlans" %>
<html>
<head><title>Query Customer Plans</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Query Customer Plans</h2>
	<table>
		<tr><td>Organization name</td><td><asp:TextBox id="txtOrgName" runat="server" /> <asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtOrgName" ErrorMessage="Organization name is required." /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
