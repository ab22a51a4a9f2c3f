<%@ Control Language="c#" Inherits="WindowsBasedHostingWebClient.ucontrols.Header" %>
<%@ Register TagPrefix="uc" TagName="user" Src="user.ascx" %>
<%@ Register TagPrefix="uc" TagName="Current" Src="Current.ascx" %>
<%@ Register TagPrefix="uc" TagName="tabs" Src="tabs.ascx" %>
<div id="header">
	<h1>Hosting Administration</h1>
	<uc:user id="ucUser" runat="server" />
	<uc:Current id="ucCurrent" runat="server" />
	<uc:tabs id="ucTabs" runat="server" />
</div>
