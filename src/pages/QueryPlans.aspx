<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.QueryPlans" %>
<html>
<head><title>Query Plans</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Query Plans</h2>
	<table>
		<tr><td>Plan type</td><td><asp:TextBox id="txtPlanType" runat="server" /></td></tr>
		<tr><td>Plan status</td><td><asp:TextBox id="txtStatusType" runat="server" /></td></tr>
		<tr><td>Category name</td><td><asp:TextBox id="txtCategoryName" runat="server" /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
