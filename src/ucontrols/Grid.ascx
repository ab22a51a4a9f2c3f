<%@ Control Language="c#" Inherits="WindowsBasedHostingWebClient.ucontrols.Grid" %>
<asp:DataGrid id="dgMain" runat="server" AutoGenerateColumns="false">
	<Columns>
		<asp:BoundColumn DataField="Name" HeaderText="Name" />
		<asp:BoundColumn DataField="Location" HeaderText="Location" />
		<asp:ButtonColumn CommandName="Edit" Text="Edit" />
		<asp:ButtonColumn CommandName="Delete" Text="Delete" />
		<asp:ButtonColumn CommandName="Control" Text="Control" Visible="false" />
		<asp:ButtonColumn CommandName="AddUsers" Text="Add Users" Visible="false" />
		<asp:ButtonColumn CommandName="RemoveUsers" Text="Remove Users" Visible="false" />
	</Columns>
</asp:DataGrid>
