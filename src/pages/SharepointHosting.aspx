<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.SharepointHosting" %>
<html>
<head><title>SharePoint Hosting</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>SharePoint Hosting</h2>
	<p>
		<asp:Literal id="litPlan" runat="server" Text="SharePoint hosting plan:" />
		<asp:Literal id="litNoPlan" runat="server" Text="The customer has no SharePoint hosting plan. Choose one:" />
		<asp:Literal id="litPlanName" runat="server" />
		<uc:PlanChooser id="ucPlans" runat="server" Filter="SharepointHosting" />
		<asp:Button id="btnRemove" runat="server" Text="Remove plan" CausesValidation="false" />
	</p>
	<uc:Grid id="ucGrid" runat="server" />
	<asp:Literal id="litNoData" runat="server" Text="The customer has no SharePoint sites." Visible="false" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
