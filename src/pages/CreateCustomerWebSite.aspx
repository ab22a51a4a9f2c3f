<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.CreateCustomerWebSite" %>
<html>
<head><title>Create Web Site</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Create Web Site</h2>
	<table>
		<tr><td>Reseller</td><td><asp:TextBox id="txtReseller" runat="server" /></td></tr>
		<tr><td>Organization name</td><td><asp:TextBox id="txtOrgName" runat="server" /> <asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtOrgName" ErrorMessage="Organization name is required." /></td></tr>
		<tr><td>Web server name</td><td><asp:TextBox id="txtWebServerName" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator2" runat="server" ControlToValidate="txtWebServerName" ErrorMessage="Web server name is required." /></td></tr>
		<tr><td>Web root share</td><td><asp:TextBox id="txtWebRootShare" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator3" runat="server" ControlToValidate="txtWebRootShare" ErrorMessage="Web root share is required." /></td></tr>
		<tr><td>Web root path</td><td><asp:TextBox id="txtWebRootPath" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator4" runat="server" ControlToValidate="txtWebRootPath" ErrorMessage="Web root path is required." /></td></tr>
		<tr><td>IP address</td><td><asp:TextBox id="txtIP" runat="server" /></td></tr>
		<tr><td>Port</td><td><asp:TextBox id="txtPort" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator6" runat="server" ControlToValidate="txtPort" ErrorMessage="Port is required." /></td></tr>
		<tr><td>Host header</td><td><asp:TextBox id="txtHeader" runat="server" /></td></tr>
		<tr><td>Web site name</td><td><asp:TextBox id="txtWebSiteName" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator5" runat="server" ControlToValidate="txtWebSiteName" ErrorMessage="Web site name is required." /></td></tr>
		<tr><td>Start automatically</td><td><asp:CheckBox id="chkAutoStart" runat="server" /></td></tr>
		<tr><td>Anonymous user password</td><td><asp:TextBox id="txtAnnPword" runat="server" TextMode="Password" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator7" runat="server" ControlToValidate="txtAnnPword" ErrorMessage="Anonymous user password is required." /></td></tr>
		<tr><td>Change logs</td><td><asp:CheckBox id="chkChangeLogs" runat="server" /></td></tr>
		<tr><td>Web directory name</td><td><asp:TextBox id="txtWebDirectoryName" runat="server" /></td></tr>
		<tr><td>Log directory name</td><td><asp:TextBox id="txtLogDirectoryName" runat="server" /></td></tr>
		<tr><td>UNC password</td><td><asp:TextBox id="txtUNCPassword" runat="server" TextMode="Password" /></td></tr>
		<tr><td>Server comment</td><td><asp:TextBox id="txtServerComment" runat="server" /></td></tr>
		<tr><td>Application friendly name</td><td><asp:TextBox id="txtAppFriendlyName" runat="server" /></td></tr>
		<tr><td>FTP site name</td><td><asp:TextBox id="txtFTP" runat="server" /></td></tr>
		<tr><td>Size (MB)</td><td><asp:TextBox id="txtMegaBytes" runat="server" /></td></tr>
		<tr><td>Isolated</td><td><asp:CheckBox id="chkIsolated" runat="server" /></td></tr>
		<tr><td>Server selection</td><td><uc:algorithm id="ucAlgo" runat="server" /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
