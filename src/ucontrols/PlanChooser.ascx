<%@ Control Language="c#" Inherits="WindowsBasedHostingWebClient.ucontrols.PlanChooser" %>
<asp:DropDownList id="drpPlans" runat="server" />
<asp:Button id="btnPlan" runat="server" Text="Add" CausesValidation="false" />
