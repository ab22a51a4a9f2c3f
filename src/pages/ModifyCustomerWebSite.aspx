<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.ModifyCustomerWebSite" %>
<html>
<head><title>Modify Web Site</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Modify Web Site</h2>
	<table>
		<tr><td>Web site name</td><td><asp:TextBox id="txtWebSiteName" runat="server" /> <asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtWebSiteName" ErrorMessage="Web site name is required." /></td></tr>
		<tr><td>IP address</td><td><asp:TextBox id="txtIP" runat="server" /></td></tr>
		<tr><td>Port</td><td><asp:TextBox id="txtPort" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator6" runat="server" ControlToValidate="txtPort" ErrorMessage="Port is required." /></td></tr>
		<tr><td>Host header</td><td><asp:TextBox id="txtHeader" runat="server" /></td></tr>
		<tr><td>Anonymous user password</td><td><asp:TextBox id="txtAnnPword" runat="server" TextMode="Password" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator7" runat="server" ControlToValidate="txtAnnPword" ErrorMessage="Anonymous user password is required." /></td></tr>
		<tr><td>UNC password</td><td><asp:TextBox id="txtUNCPassword" runat="server" TextMode="Password" /></td></tr>
		<tr><td>Application friendly name</td><td><asp:TextBox id="txtAppFriendlyName" runat="server" /></td></tr>
		<tr><td>Size (MB)</td><td><asp:TextBox id="txtMegaBytes" runat="server" /></td></tr>
		<tr><td>Isolated</td><td><asp:CheckBox id="chkIsolated" runat="server" /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
