<%@ Control Language="c#" Inherits="WindowsBasedHostingWebClient.ucontrols.user" %>
<div id="user">
	Signed in as <asp:Label id="lblUserName" runat="server" /><br>
	<asp:Label id="lblReseller" runat="server" /><br>
	<asp:Label id="lblCustomer" runat="server" />
</div>
