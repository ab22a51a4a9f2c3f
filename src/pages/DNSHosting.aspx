<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.DNSHosting" %>
<html>
<head><title>DNS Hosting</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>DNS Hosting</h2>
	<p>Create DNS zones and their resource records from the menu.</p>
	<div id="lblMsg" runat="server"></div>
</form>
</body>
</html>
