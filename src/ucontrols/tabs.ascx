<%@ Control Language="c#" Inherits="WindowsBasedHostingWebClient.ucontrols.tabs" %>
<div id="tabs">
	<span id="tab1" runat="server"><asp:LinkButton id="ln1" runat="server" PostBackUrl="~/pages/general.aspx" CausesValidation="false">General</asp:LinkButton></span>
	<span id="tab2" runat="server"><asp:LinkButton id="ln2" runat="server" PostBackUrl="~/pages/WebHosting.aspx" CausesValidation="false">Web Hosting</asp:LinkButton></span>
	<span id="tab3" runat="server"><asp:LinkButton id="ln3" runat="server" PostBackUrl="~/pages/SharepointHosting.aspx" CausesValidation="false">SharePoint</asp:LinkButton></span>
	<span id="tab4" runat="server"><asp:LinkButton id="ln4" runat="server" PostBackUrl="~/pages/ModifyCustomerDatabaseFile.aspx" CausesValidation="false">Data</asp:LinkButton></span>
	<span id="tab5" runat="server"><asp:LinkButton id="ln5" runat="server" PostBackUrl="~/pages/DNSHosting.aspx" CausesValidation="false">DNS</asp:LinkButton></span>
	<span id="tab6" runat="server"><asp:LinkButton id="ln6" runat="server" PostBackUrl="~/pages/QueryPlans.aspx" CausesValidation="false">Misc</asp:LinkButton></span>
</div>
