<%@ Control Language="c#" Inherits="WindowsBasedHostingWebClient.ucontrols.nav" %>
<div id="nav">
	<asp:LinkButton id="lnkGeneral" runat="server" PostBackUrl="~/pages/general.aspx" CausesValidation="false">General</asp:LinkButton>
	<div id="divGeneral" runat="server" visible="false">
		<table id="tblHome" runat="server">
			<tr id="trCreateResellerOrg" runat="server" visible="false"><td><a href="CreateResellerOrganization.aspx">Create Reseller Organization</a></td></tr>
			<tr id="trCreateCustomerOrg" runat="server" visible="false"><td></td></tr>
			<tr id="trCreateReselleruser" runat="server" visible="false"><td><a href="CreateUser.aspx">Create Reseller User</a></td></tr>
			<tr id="trCreateCustomerUser" runat="server" visible="false"><td><a href="CreateUser.aspx">Create Customer User</a></td></tr>
			<tr id="trDeleteOrg" runat="server" visible="false"><td></td></tr>
			<tr id="trDeleteUser" runat="server" visible="false"><td><a href="DeleteUser.aspx">Delete User</a></td></tr>
			<tr><td><a href="QueryPlans.aspx">Query Plans</a></td></tr>
			<tr><td><a href="QueryCustomerPlans.aspx">Query Customer Plans</a></td></tr>
			<tr><td><a href="QueryServicesByCustomer.aspx">Query Services By Customer</a></td></tr>
		</table>
	</div>
	<asp:LinkButton id="lnkWebHosting" runat="server" PostBackUrl="~/pages/WebHosting.aspx" CausesValidation="false">Web Hosting</asp:LinkButton>
	<div id="divWebHosting" runat="server" visible="false">
		<table>
			<tr id="trCreateWeb" runat="server" visible="false"><td><a href="CreateCustomerWebSite.aspx">Create Web Site</a></td></tr>
			<tr id="trWeb" runat="server" visible="false"><td><a href="WebHosting.aspx">Web Sites</a></td></tr>
		</table>
	</div>
	<asp:LinkButton id="lnkSharepoint" runat="server" PostBackUrl="~/pages/SharepointHosting.aspx" CausesValidation="false">SharePoint</asp:LinkButton>
	<div id="divSharepoint" runat="server" visible="false">
		<table>
			<tr id="trCreateWSS" runat="server" visible="false"><td></td></tr>
			<tr id="trWSS" runat="server" visible="false"><td><a href="SharepointHosting.aspx">SharePoint Sites</a></td></tr>
		</table>
	</div>
	<asp:LinkButton id="lnkData" runat="server" PostBackUrl="~/pages/ModifyCustomerDatabaseFile.aspx" CausesValidation="false">Data</asp:LinkButton>
	<div id="divData" runat="server" visible="false">
		<table>
			<tr id="trCreateDB" runat="server" visible="false"><td></td></tr>
			<tr id="trData" runat="server" visible="false"><td><a href="ModifyCustomerDatabaseFile.aspx">Modify Database File</a></td></tr>
		</table>
	</div>
	<asp:LinkButton id="lnkDNS" runat="server" PostBackUrl="~/pages/DNSHosting.aspx" CausesValidation="false">DNS</asp:LinkButton>
	<div id="divDNS" runat="server" visible="false">
		<table>
			<tr id="trCreateDNSZone" runat="server" visible="false"><td><a href="CreateDNSZone.aspx">Create DNS Zone</a></td></tr>
			<tr id="trDeleteDNSZone" runat="server" visible="false"><td></td></tr>
			<tr id="trCreateResource" runat="server" visible="false"><td><a href="CreateResource.aspx">Create Resource Record</a></td></tr>
			<tr id="trDeleteResource" runat="server" visible="false"><td></td></tr>
		</table>
	</div>
	<asp:LinkButton id="lnkMisc" runat="server" PostBackUrl="~/pages/QueryPlans.aspx" CausesValidation="false">Misc</asp:LinkButton>
	<div id="divMisc" runat="server" visible="false">
		<a href="QueryPlans.aspx">Query Plans</a>
	</div>
</div>
