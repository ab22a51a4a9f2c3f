<%@ Control Language="c#" Inherits="WindowsBasedHostingWebClient.ucontrols.algorithm" %>
<asp:DropDownList id="drpAlgo" runat="server">
	<asp:ListItem Value="">Choose an algorithm</asp:ListItem>
	<asp:ListItem>RoundRobin</asp:ListItem>
	<asp:ListItem>LeastUsed</asp:ListItem>
</asp:DropDownList>
<asp:RequiredFieldValidator id="valAlgo" runat="server" ControlToValidate="drpAlgo" ErrorMessage="Choose an algorithm." />
alternate
<asp:DropDownList id="drpAlt" runat="server">
	<asp:ListItem>RoundRobin</asp:ListItem>
	<asp:ListItem>LeastUsed</asp:ListItem>
</asp:DropDownList>
