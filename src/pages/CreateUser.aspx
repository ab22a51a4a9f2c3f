<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient.pages.CreateUser" %>
<html>
<head><title>Create User</title></head>
<body>
<form id="frmMain" runat="server">
	<uc:Header id="ucHeader" runat="server" />
	<uc:nav id="NavBarMain" runat="server" />
	<h2>Create User</h2>
	<table>
		<tr><td>User name</td><td><asp:TextBox id="txtUserPrincipalName" runat="server" /><asp:Literal id="litDomain" runat="server" /><asp:DropDownList id="drpTopDomain" runat="server" DataTextField="Name" DataValueField="Name" /> <asp:RequiredFieldValidator id="RequiredfieldvalidatorReseller" runat="server" ControlToValidate="txtUserPrincipalName" ErrorMessage="The user name is required." /></td></tr>
		<tr><td>Account name (SAM)</td><td><asp:TextBox id="txtSAM" runat="server" /> <asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="txtSAM" ErrorMessage="Account name (SAM) is required." /></td></tr>
		<tr><td>Display name</td><td><asp:TextBox id="txtDisplayName" runat="server" /></td></tr>
		<tr><td>Given name</td><td><asp:TextBox id="txtGivenName" runat="server" /></td></tr>
		<tr><td>Middle name</td><td><asp:TextBox id="txtMiddleName" runat="server" /></td></tr>
		<tr><td>Last name</td><td><asp:TextBox id="txtLastName" runat="server" /></td></tr>
		<tr><td>Initials</td><td><asp:TextBox id="txtInitials" runat="server" /></td></tr>
		<tr><td>Description</td><td><asp:TextBox id="txtDescription" runat="server" /></td></tr>
		<tr><td>Street</td><td><asp:TextBox id="txtStreet" runat="server" /></td></tr>
		<tr><td>City</td><td><asp:TextBox id="txtCity" runat="server" /></td></tr>
		<tr><td>State</td><td><asp:TextBox id="txtState" runat="server" /></td></tr>
		<tr><td>Postal code</td><td><asp:TextBox id="txtPostalCode" runat="server" /></td></tr>
		<tr><td>Password</td><td><asp:TextBox id="txtPassword" runat="server" TextMode="Password" /> <asp:RequiredFieldValidator id="Requiredfieldvalidator4" runat="server" ControlToValidate="txtPassword" ErrorMessage="Password is required." /></td></tr>
		<tr><td>Confirm password</td><td><asp:TextBox id="txtConfirm" runat="server" TextMode="Password" /> <asp:CompareValidator id="CompareValidator1" runat="server" ControlToValidate="txtConfirm" ControlToCompare="txtPassword" ErrorMessage="The passwords do not match." /></td></tr>
		<tr><td>Administrator</td><td><asp:CheckBox id="chkAdmin" runat="server" /></td></tr>
	</table>
	<asp:Button id="btnSubmit" runat="server" Text="Submit" />
	<span id="lblDone" runat="server" class="done"></span>
	<span id="lblErr" runat="server" class="error"></span>
	<div id="lblMsg" runat="server"></div>
	<asp:Xml id="mpsResponse" runat="server" />
</form>
</body>
</html>
