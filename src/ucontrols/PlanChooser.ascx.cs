/*
 * Fills a drop-down with service plans fetched from the hosting web service, and turns one button
 * click into either an add or an edit event for the host page. On the first request, GetPlans
 * calls QueryPlans with the signed-in user's credentials from GetCredentials, parses the XML reply
 * into a two-column table and binds it. The host sets Filter before Load to choose the plan
 * category. It sets EditMode to change the button caption, which btnPlan_Click later reads to pick
 * the event.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Net;
using System.Xml;
using System.Web.Caching;
using WindowsBasedHostingWebClient.WBH;
using WindowsBasedHostingWebClient.classes;

namespace WindowsBasedHostingWebClient.ucontrols {

	public class PlanChooser : WindowsBasedHostingWebClient.classes.BaseUControl {

		protected System.Web.UI.WebControls.Button btnPlan;
		protected System.Web.UI.WebControls.DropDownList drpPlans;

		public event PlanDelegate AddPlanClick;
		public event PlanDelegate EditPlanClick;

		public string SelectedPlan {
			set{ drpPlans.SelectedValue = value; }
			get{ return drpPlans.SelectedValue; }
		}

		public bool EditMode {
			// Only true changes the caption. False leaves the caption from markup, so the add
			// event is raised.
			set{ if(value) {btnPlan.Text = "Change";} }
		}

		private string _filter;
		public string Filter {
			set{ _filter = value; }
			get{ return _filter; }
		}

		private void Page_Load(object sender, System.EventArgs e) {
			// Binding only on the first request keeps postbacks from fetching the plans again and
			// resetting the user's selection.
			if(!IsPostBack) {
				DataSet pds = GetPlans(_filter);
				drpPlans.DataSource = pds;
				drpPlans.DataValueField = pds.Tables["Plans"].Columns["Value"].ToString();
				drpPlans.DataTextField = pds.Tables["Plans"].Columns["Text"].ToString();
				drpPlans.DataBind();
			}
		} // end event - Page_Load

		private void btnPlan_Click(object sender, System.EventArgs e){
			if(btnPlan.Text == "Change"){
				EditPlanClick();
			} else {
				AddPlanClick();
			}
		} // end event - btnPlan_Click

		private DataSet GetPlans(string category){
			WindowsBasedHosting wbh = new WindowsBasedHosting();
			wbh.Credentials = GetCredentials();
			string xmlresp = wbh.QueryPlans(category,"Enabled",String.Empty, BasePage.PreferredDC,true);
			// An empty reply, or any error text found by GetResponseError, throws an exception
			// instead of binding an empty list.
			if(xmlresp == String.Empty || BasePage.GetResponseError(xmlresp).Length > 0) {
				throw new ApplicationException("Plan list retrieval failed: " + BasePage.GetResponseError(xmlresp));
			}

			DataSet pds = new DataSet();
			pds.Tables.Add("Plans");
			pds.Tables["Plans"].Columns.Add(new DataColumn("Text",typeof(string)));
			pds.Tables["Plans"].Columns.Add(new DataColumn("Value",typeof(string)));
			XmlDocument resp = new XmlDocument();
			// With no resolver, the parser does not fetch external DTDs or entities that the reply
			// refers to.
			resp.XmlResolver = null;
			resp.LoadXml(xmlresp);
			XmlNodeList plans = resp.SelectNodes("response/data/servicePlans/plan");
			if(plans == null){throw new ApplicationException("No plans returned");}
			foreach (XmlNode curPlan in plans){
				string pdesc = curPlan.SelectSingleNode("planDescription").InnerText;
				string pname = curPlan.SelectSingleNode("planName").InnerText;
				// The array order matches the columns added above: planDescription goes to Text,
				// the shown label, and planName goes to Value, which SelectedPlan returns.
				pds.Tables["Plans"].Rows.Add(new object[] {pdesc,pname});
			}
			return pds;
		}

		private NetworkCredential GetCredentials(){
			// Reuses the requesting user's authenticated name and password, so the service call
			// runs under that identity.
			string pass = Request.ServerVariables["AUTH_PASSWORD"];
			string user = Request.ServerVariables["AUTH_USER"];
			return new NetworkCredential(user,pass);
		}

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
		private void InitializeComponent(){    
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnPlan.Click += new System.EventHandler(this.btnPlan_Click);
		}
		#endregion

	}

}
