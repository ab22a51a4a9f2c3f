/*
 * Shows a customer's web hosting plan and web sites, and lets an administrator add, change or
 * remove the plan. Edit, delete and control actions on a site are routed to their own pages. Load
 * resets the labels and nav item. A handler then calls a BasePage plan method for the container
 * built from CurrentCustomer and CurrentReseller and writes the XML reply and messages out.
 * PreRender afterwards re-reads the plans to decide what to display, judging plan presence by the
 * value under the WebHosting key.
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
	/// Summary description for WebHosting.
	/// </summary>
	public class WebHosting : WindowsBasedHostingWebClient.classes.BasePage
	{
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
			this.PreRender += new System.EventHandler(this.WebHosting_PreRender);
            this.ucGrid.EditClick += new WindowsBasedHostingWebClient.ucontrols.GridClickHandler(this.ucGrid_EditClick);
            this.ucGrid.DeleteClick += new WindowsBasedHostingWebClient.ucontrols.GridClickHandler(this.ucGrid_DeleteClick);
            this.ucGrid.ControlClick += new WindowsBasedHostingWebClient.ucontrols.GridClickHandler(this.ucGrid_ControlClick);
            this.ucPlans.AddPlanClick += new WindowsBasedHostingWebClient.ucontrols.PlanDelegate(this.ucPlans_AddPlanClick);
            this.ucPlans.EditPlanClick += new WindowsBasedHostingWebClient.ucontrols.PlanDelegate(this.ucPlans_EditPlanClick);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);

		}		
		#endregion

		protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;
		protected WindowsBasedHostingWebClient.ucontrols.nav NavBarMain;
		protected System.Web.UI.WebControls.Literal litPlanName;
		protected System.Web.UI.WebControls.Literal litNoPlan;
		protected System.Web.UI.WebControls.Literal litPlan;
		protected WindowsBasedHostingWebClient.ucontrols.Grid ucGrid;
		protected WindowsBasedHostingWebClient.ucontrols.PlanChooser ucPlans;
		protected System.Web.UI.WebControls.Xml mpsResponse;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblDone;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblErr;
		protected System.Web.UI.WebControls.Literal litNoData;
		protected System.Web.UI.WebControls.Button btnRemove;

		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = WindowsBasedHostingWebClient.ucontrols.nav.NavItems.WebHosting;

			// Reset before any event handler runs, so the messages shown are only those from the
			// current request.
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";
		}

		void WebHosting_PreRender(object sender, System.EventArgs e)
		{
			#region hide unneeded controls
			btnRemove.Visible = false;
			#endregion

			#region get plan detail
			string objectDN = GetContainer(CurrentCustomer, CurrentReseller);
			DataSet ds = GetCustomerPlans(objectDN);
			string PlanValue = GetPlanValue(ds, "WebHosting");

			// An empty value means no web plan: the chooser stays in add mode and nav creation
			// links are hidden; otherwise it preselects the current plan for editing.
			if (PlanValue.Length > 0)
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

			#region show web sites
			// With sites present, the grid shows its control column, the remove button stays
			// hidden and the method returns; falling through means there are no sites.
			if (ds != null && ds.Tables[TABLE_WEB].Rows.Count > 0)
			{
				ucGrid.ShowControl = true;
				ucGrid.DataSource = ds.Tables[TABLE_WEB];
				ucGrid.DataBind();
				btnRemove.Visible = false;
				return;
			}

			litNoData.Visible = true;
			// Removal is offered only for a plan that has no sites.
			if (PlanValue != String.Empty)
			{
				btnRemove.Visible = true;
			}
			#endregion
		}

		private void ucGrid_EditClick(object sender, GridClickArgs e)
		{
			// Passes the site name through a static member on the target page class; the redirect
			// ends this request, so PreRender does not run.
			ModifyCustomerWebSite.SiteName = e.Name;
			Response.Redirect("ModifyCustomerWebSite.aspx");
		}

		private void ucGrid_DeleteClick(object sender,GridClickArgs e)
		{
			DeleteCustomerWebSite.SiteName = e.Name;
			Response.Redirect("DeleteCustomerWebSite.aspx");
		}

		private void ucGrid_ControlClick(object sender,GridClickArgs e)
		{
			ControlCustomerWebSite.SiteName = e.Name;
			Response.Redirect("ControlCustomerWebSite.aspx");
		}

		/// <summary>
		/// Adds the plan picked in the chooser; any outcome text from AddPlan replaces the blanks
		/// set in Page_Load.
		/// </summary>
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
			string code = GetPlanValue(ds, "WebHosting");
			string selectedplan = ucPlans.SelectedPlan;
			// Selecting the already assigned plan is a no-op: no call and no message.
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

			// The plan removed is the one currently assigned, looked up again at click time.
			string code = GetPlanValue(ds, "WebHosting");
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
