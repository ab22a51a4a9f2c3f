<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.General" %>
<html>
<head><title>General</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>General</h2>
	<p>Organizations, users and queries of plans and services.</p>
	<div id="lblMsg" runat="server"></div>
</form>
</body>
</html>
