<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.Home" %>
<html>
<head><title>Hosting Administration</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<uc:RightBar id="ucRightBar" runat="server" />
	<div id="lblMsg" runat="server"></div>
</form>
</body>
</html>
