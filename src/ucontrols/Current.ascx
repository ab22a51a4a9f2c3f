<%@ Control Language="c#" Inherits="WindowsBasedHostingWebClient.ucontrols.Current" %>
<div id="current">
	<asp:Literal id="litLevel" runat="server" />
	Reseller: <asp:TextBox id="txtNavReseller" runat="server" />
	Customer: <asp:TextBox id="txtNavCustomer" runat="server" />
	<asp:Button id="btnNavChange" runat="server" Text="Change" CausesValidation="false" />
	<input type="button" id="btnClear" runat="server" value="Clear" />
	<span id="spError" runat="server" class="error"></span>
</div>
