/*
 * Queries the plans of the current customer through the WindowsBasedHosting web service. Page_Load
 * clears the three status labels on every request. After validation, the click handler derives the
 * container from the current customer and reseller and calls QueryCustomerPlans. It can show the
 * raw XML reply, then sets either the error label or the success label.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using WindowsBasedHostingWebClient.classes;





namespace WindowsBasedHostingWebClient.pages
{
	public class QueryCustomerPlans : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected TextBox txtOrgName;
		protected RequiredFieldValidator RequiredFieldValidator1;
		protected Button btnSubmit;
		protected Xml mpsResponse;
		protected HtmlGenericControl lblDone;
		protected HtmlGenericControl lblErr;
		protected HtmlGenericControl lblMsg;
		protected WindowsBasedHostingWebClient.ucontrols.nav NavBarMain;

		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = WindowsBasedHostingWebClient.ucontrols.nav.NavItems.General;
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";
		}

		private void btnSubmit_Click(object sender, EventArgs e)
		{
			// Returns before any service call when a validator on the page has failed.
			if (!IsValid)
				return;

			WBH.WindowsBasedHosting objWebService = new WBH.WindowsBasedHosting();
			objWebService.Credentials = GetCredentials();
			XmlDocument myDoc = new XmlDocument();
			// The container is derived from CurrentCustomer and CurrentReseller, so the query
			// targets whichever customer is current.
			string parentContainerDN =  this.GetContainer(CurrentCustomer, CurrentReseller);
			
			string xmlResult = 	objWebService.QueryCustomerPlans(parentContainerDN,PreferredDC,true);
				
			if(this.ShowXMLResponse == true)
			{
				lblMsg.InnerHtml = mpsResponseHeaderLabel;
				myDoc.LoadXml(xmlResult);
				mpsResponse.Document = myDoc;
			}
			
			// A non-empty error string marks failure. An empty one counts as success, whether or
			// not the XML was shown.
			if(GetResponseError(xmlResult).Length > 0)
			{
				lblErr.InnerText	= ErrorMessage;
				lblMsg.InnerHtml	+= "<br>Error: " + HttpUtility.HtmlEncode(GetResponseError(xmlResult));
			}
			else
			{
				lblDone.InnerText = SuccessMessage;
			}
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
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
		}
		#endregion

	}
}
