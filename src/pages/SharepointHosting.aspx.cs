/*
 * Shows a customer's SharePoint hosting plan and sites, and lets an administrator add, change or
 * remove that plan. On each request Page_Load clears the message labels and picks the nav item.
 * Any user-control or button handler runs next. PreRender runs last and rebuilds the display from
 * freshly fetched plan data, so changes a handler made in this request already show. Every handler
 * resolves the same container from CurrentCustomer and CurrentReseller and passes it to the
 * BasePage plan methods. It then writes the returned XML and message strings into mpsResponse and
 * the three labels. Grid actions instead hand the chosen site name to another page and redirect.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Xml;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using WindowsBasedHostingWebClient.classes;
using WindowsBasedHostingWebClient.ucontrols;

namespace WindowsBasedHostingWebClient.pages
{
	/// <summary>
	/// Summary description for SharepointHosting.
	/// </summary>
	public class SharepointHosting : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected System.Web.UI.WebControls.Literal litNoPlan;
		protected System.Web.UI.WebControls.Literal litPlan;
		protected System.Web.UI.WebControls.Literal litPlanName;
		protected WindowsBasedHostingWebClient.ucontrols.nav NavBarMain;
		protected WindowsBasedHostingWebClient.ucontrols.Grid ucGrid;
		protected WindowsBasedHostingWebClient.ucontrols.PlanChooser ucPlans;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;
		protected System.Web.UI.WebControls.Xml mpsResponse;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblDone;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblErr;
		protected System.Web.UI.WebControls.Literal litNoData;
		protected System.Web.UI.WebControls.Button btnRemove;

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.PreRender += new System.EventHandler(this.SharepointHosting_PreRender);
            this.ucGrid.DeleteClick += new WindowsBasedHostingWebClient.ucontrols.GridClickHandler(this.ucGrid_DeleteClick);
            this.ucPlans.AddPlanClick += new WindowsBasedHostingWebClient.ucontrols.PlanDelegate(this.ucPlans_AddPlanClick);
            this.ucGrid.AddUsersClick += new WindowsBasedHostingWebClient.ucontrols.GridClickHandler(this.ucGrid_AddUsersClick);
            this.ucGrid.RemoveUsersClick += new WindowsBasedHostingWebClient.ucontrols.GridClickHandler(this.ucGrid_RemoveUsersClick);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.ucPlans.EditPlanClick += new WindowsBasedHostingWebClient.ucontrols.PlanDelegate(this.ucPlans_EditPlanClick);

		}		
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = WindowsBasedHostingWebClient.ucontrols.nav.NavItems.SharepointHosting;

			// Cleared here because Load runs before the event handlers, so only a handler in this
			// same request can leave a message on screen.
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";
		}

        private void SharepointHosting_PreRender(object sender, EventArgs e)
        {
			// Hidden by default; it is shown further down only when a plan exists but no
			// SharePoint sites do.
			btnRemove.Visible = false;

			string objectDN = GetContainer(CurrentCustomer, CurrentReseller);
			DataSet ds = GetCustomerPlans(objectDN);
			string PlanName = GetPlanName(ds, "SharepointHosting");
			string PlanValue = GetPlanValue(ds, "SharepointHosting");

			#region hide or display plan info
			// An empty name means no SharePoint plan, so the chooser stays visible in add mode and
			// the nav bar's creation links are hidden.
			if (PlanName.Length > 0)
			{
				ucPlans.SelectedPlan = PlanValue;
				ucPlans.EditMode = true;
				litPlan.Visible = true;
				litNoPlan.Visible = false;
				ucPlans.Visible = true;
			}
			else
			{
				litPlan.Visible = false;
				litNoPlan.Visible = true;
				ucPlans.Visible = true;
				NavBarMain.HideCreates = true;
			}
			#endregion

			#region bind sharepoint sites
			if (ds != null && ds.Tables[TABLE_SHAREPOINT].Rows.Count > 0)
			{
				ucGrid.ShowAddRemoveUsers = true;
				ucGrid.ShowEdit = false;
				ucGrid.DataSource = ds.Tables[TABLE_SHAREPOINT];
				ucGrid.DataBind();
				btnRemove.Visible = false;
			}
			else
			{
				litNoData.Visible = true;
				// Example: a plan is assigned but the site table has zero rows, so the remove
				// button appears; with any site present it stays hidden, so a plan that still has
				// sites can't be removed here.
				if (PlanName != string.Empty)
				{
					btnRemove.Visible = true;
				}
			}
			#endregion

			#region customer admin permissions
			// Runs last so it overrides the plan and grid visibility set above: a customer admin
			// sees the site list but no plan controls, edit or delete.
			if (BaseUControl.CurrentLevel == UserLevels.CustomerAdmin)
			{
				litPlan.Visible = false;
				litNoPlan.Visible = false;
				litPlanName.Visible = false;
				ucPlans.Visible = false;
				NavBarMain.HideCreates = true;
				ucGrid.ShowEdit = false;
				ucGrid.ShowDelete = false;
			}
			#endregion
        }

		private void ucGrid_DeleteClick(object sender,GridClickArgs e)
		{
			// The site name reaches the target page through a static member on its class, then
			// Response.Redirect ends this response before PreRender runs.
			DeleteCustomerSharepointSite.SiteName = e.Name;
			Response.Redirect("DeleteCustomerSharepointSite.aspx");
		}

        private void ucGrid_AddUsersClick(object sender, GridClickArgs e)
        {
            AddUsersToSharepointSiteRole.SiteName = e.Name;
            Response.Redirect("AddUsersToSharepointSiteRole.aspx");
        }

        private void ucGrid_RemoveUsersClick(object sender, GridClickArgs e)
        {
            RemoveUsersFromSharepointSiteRole.SiteName = e.Name;
            Response.Redirect("RemoveUsersFromSharepointSiteRole.aspx");
        }

		private void ucPlans_AddPlanClick()
		{
			string objectDN = GetContainer(CurrentCustomer, CurrentReseller);
			XmlDocument response = new XmlDocument();
			string err = string.Empty;
			string done = string.Empty;
			string msg = string.Empty;
			AddPlan(ucPlans.SelectedPlan, objectDN, ref response, ref msg, ref err, ref done);
			mpsResponse.Document = response;
			lblMsg.InnerHtml = msg;
			lblErr.InnerText = err;
			lblDone.InnerText = done;
		}

		private void ucPlans_EditPlanClick()
		{
			string objectDN = GetContainer(CurrentCustomer, CurrentReseller);
			#region get plan under construction
			DataSet ds = GetCustomerPlans(objectDN);
			string code = GetPlanValue(ds, "SharepointHosting");
			string selectedplan = ucPlans.SelectedPlan;
			// Choosing the plan that is already assigned makes no ChangePlan call and leaves the
			// labels empty.
			if (code == selectedplan)
				return;
			#endregion
			XmlDocument response = new XmlDocument();
			string err = string.Empty;
			string done = string.Empty;
			string msg = string.Empty;
			ChangePlan(selectedplan, code, objectDN, ref response, ref msg, ref err, ref done);
			mpsResponse.Document = response;
			lblMsg.InnerHtml = msg;
			lblErr.InnerText = err;
			lblDone.InnerText = done;
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			string objectDN = GetContainer(CurrentCustomer, CurrentReseller);

			#region get plan under construction
			DataSet ds = GetCustomerPlans(objectDN);

			// Removes whichever SharePoint plan is currently assigned, read fresh from the
			// customer's plans rather than from the chooser.
			string code = GetPlanValue(ds, "SharepointHosting");
			#endregion

			XmlDocument response = new XmlDocument();
			string err = string.Empty;
			string done = string.Empty;
			string msg = string.Empty;
			RemovePlan(code, objectDN, ref response, ref msg, ref err, ref done);
			mpsResponse.Document = response;
			lblMsg.InnerHtml = msg;
			lblErr.InnerText = err;
			lblDone.InnerText = done;
		}

    }
}
