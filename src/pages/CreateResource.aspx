<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.CreateResource" %>
<html>
<head><title>Create Resource Record</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Create Resource Record</h2>
	<table>
		<tr><td>Reseller</td><td><asp:TextBox id="txtReseller" runat="server" /> <asp:RequiredFieldValidator id="RequiredfieldvalidatorReseller" runat="server" ControlToValidate="txtReseller" ErrorMessage="Reseller is required." /></td></tr>
		<tr><td>Customer organization</td><td><asp:TextBox id="txtCustomerOrg" runat="server" /> <asp:RequiredFieldValidator id="RequiredfieldvalidatorCOrg" runat="server" ControlToValidate="txtCustomerOrg" ErrorMessage="Customer organization is required." /></td></tr>
		<tr><td>DNS server identifier</td><td><asp:TextBox id="txtIdentifier" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator3" runat="server" ControlToValidate="txtIdentifier" ErrorMessage="DNS server identifier is required." /></td></tr>
		<tr><td>Record name</td><td><asp:TextBox id="txtName" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator4" runat="server" ControlToValidate="txtName" ErrorMessage="Record name is required." /></td></tr>
		<tr><td>Record type</td><td><asp:DropDownList id="drpRRType" runat="server"><asp:ListItem Value="">Choose a record type</asp:ListItem><asp:ListItem Value="MicrosoftDNS_AType">A</asp:ListItem><asp:ListItem Value="MicrosoftDNS_CNAMEType">CNAME</asp:ListItem><asp:ListItem Value="MicrosoftDNS_MXType">MX</asp:ListItem><asp:ListItem Value="MicrosoftDNS_NSType">NS</asp:ListItem><asp:ListItem Value="MicrosoftDNS_PTRType">PTR</asp:ListItem></asp:DropDownList> <asp:RequiredFieldValidator id="Requiredfieldvalidator11" runat="server" ControlToValidate="drpRRType" ErrorMessage="Choose a record type." /></td></tr>
		<tr><td>Zone</td><td><asp:TextBox id="txtContainerName" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator9" runat="server" ControlToValidate="txtContainerName" ErrorMessage="Zone is required." /></td></tr>
		<tr><td>Owner name</td><td><asp:TextBox id="txtOwnerName" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator10" runat="server" ControlToValidate="txtOwnerName" ErrorMessage="Owner name is required." /></td></tr>
	</table>
	<fieldset id="fA" runat="server" visible="false">
		<legend>A record</legend>
		<table>
			<tr><td>IP address</td><td><asp:TextBox id="txtAIP" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator5" runat="server" ControlToValidate="txtAIP" ErrorMessage="IP address is required." /></td></tr>
		</table>
	</fieldset>
	<fieldset id="fC" runat="server" visible="false">
		<legend>CNAME record</legend>
		<table>
			<tr><td>Primary name</td><td><asp:TextBox id="txtCPrimary" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator1" runat="server" ControlToValidate="txtCPrimary" ErrorMessage="Primary name is required." /></td></tr>
		</table>
	</fieldset>
	<fieldset id="fM" runat="server" visible="false">
		<legend>MX record</legend>
		<table>
			<tr><td>Preference</td><td><asp:TextBox id="txtMPreference" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator2" runat="server" ControlToValidate="txtMPreference" ErrorMessage="Preference is required." /></td></tr>
			<tr><td>Mail exchange</td><td><asp:TextBox id="txtMExchange" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator6" runat="server" ControlToValidate="txtMExchange" ErrorMessage="Mail exchange is required." /></td></tr>
		</table>
	</fieldset>
	<fieldset id="fN" runat="server" visible="false">
		<legend>NS record</legend>
		<table>
			<tr><td>Name server</td><td><asp:TextBox id="txtNHost" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator7" runat="server" ControlToValidate="txtNHost" ErrorMessage="Name server is required." /></td></tr>
		</table>
	</fieldset>
	<fieldset id="fP" runat="server" visible="false">
		<legend>PTR record</legend>
		<table>
			<tr><td>Domain name</td><td><asp:TextBox id="txtPDomain" runat="server" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator8" runat="server" ControlToValidate="txtPDomain" ErrorMessage="Domain name is required." /></td></tr>
		</table>
	</fieldset>
	<fieldset id="fCreds" runat="server" visible="false">
		<legend>Credentials</legend>
		<table>
			<tr><td>Login</td><td><asp:TextBox id="txtLogin" runat="server" /></td></tr>
			<tr><td>Password</td><td><asp:TextBox id="txtPassword" runat="server" TextMode="Password" /></td></tr>
		</table>
	</fieldset>
	<asp:Button id="btnSubmit" runat="server" Text="Select Record Type" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
