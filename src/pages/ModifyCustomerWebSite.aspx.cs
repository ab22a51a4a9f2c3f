/*
 * Sends changes to a customer's web site to the WindowsBasedHosting web service and shows the
 * result. A session-backed SiteName lets callers preset the site name box, and Page_Load copies it
 * only on the first request. The click handler builds a serverBindings XML fragment from the port,
 * IP and host header boxes. It passes that fragment to the service along with the site name,
 * passwords and size.
 */
using System;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using System.Xml;


namespace WindowsBasedHostingWebClient.pages
{
	public class ModifyCustomerWebSite : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected RequiredFieldValidator RequiredFieldValidator1;
		protected TextBox txtWebSiteName;
		protected TextBox txtIP;
		protected TextBox txtPort;
		protected TextBox txtHeader;
		protected RequiredFieldValidator Requiredfieldvalidator6;
		protected TextBox txtAnnPword;
		protected RequiredFieldValidator Requiredfieldvalidator7;
		protected TextBox txtUNCPassword;
		protected TextBox txtAppFriendlyName;
		protected TextBox txtMegaBytes;
		protected CheckBox chkIsolated;
		protected Button btnSubmit;
		protected Xml mpsResponse;
		protected HtmlGenericControl lblDone;
		protected HtmlGenericControl lblErr;
		protected HtmlGenericControl lblMsg;
		protected WindowsBasedHostingWebClient.ucontrols.nav NavBarMain;
		
		
		/// <summary>
		/// Kept in the user's session. Its value fills the site name text box when the page is
		/// first loaded.
		/// </summary>
		private const string SiteNameKey = "ModifyCustomerWebSite.SiteName";

		/// <summary>
		/// Reads and writes the current request's session, so it needs HttpContext.Current with
		/// session state. A missing or non-string entry reads as empty.
		/// </summary>
		public static string SiteName
		{
			get { return HttpContext.Current.Session[SiteNameKey] as string ?? String.Empty; }
			set { HttpContext.Current.Session[SiteNameKey] = value; }
		}
		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = WindowsBasedHostingWebClient.ucontrols.nav.NavItems.WebHosting;
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";

			// Copied only on the first request, so text the user typed survives postbacks.
			if ( !IsPostBack && SiteName != String.Empty  )
			{
				txtWebSiteName.Text = SiteName;
			}
		}

		private void btnSubmit_Click(object sender, EventArgs e)
		{
			if (!IsValid)
				return;

			WBH.WindowsBasedHosting objWebService = new WBH.WindowsBasedHosting();
			objWebService.Credentials = GetCredentials();
			XmlDocument myDoc = new XmlDocument();
			string parentContainerDN =  this.GetContainer(CurrentCustomer, CurrentReseller);

			StringBuilder theBindings = new StringBuilder();
			theBindings.Append("<serverBindings><binding port=\"");
			// SecurityElement.Escape replaces <, >, &, double quotes and apostrophes, so typed
			// values cannot break the attribute quoting. The port attribute is always written,
			// even as port="".
			theBindings.Append(SecurityElement.Escape(txtPort.Text));
			theBindings.Append("\"");
			// The IP and header attributes are added only when their box is non-empty. An absent
			// value is left out rather than sent as an empty attribute.
			if(txtIP.Text.Length > 0)
			{
				theBindings.Append(" ipAddress=\"");
				theBindings.Append(SecurityElement.Escape(txtIP.Text));
				theBindings.Append("\"");
			}
			if(txtHeader.Text.Length > 0)
			{
				theBindings.Append(" hostHeader=\"");
				theBindings.Append(SecurityElement.Escape(txtHeader.Text));
				theBindings.Append("\"");
			}
			theBindings.Append(" /></serverBindings>");
			
			// Arguments go by position, and the String.Empty ones are fixed blanks. Only the
			// bindings string is escaped here; the other text box values are passed as typed.
			string xmlResult = 	objWebService.ModifyCustomerWebSite(parentContainerDN,txtWebSiteName.Text,String.Empty,PreferredDC,
				String.Empty,txtAnnPword.Text,txtUNCPassword.Text,theBindings.ToString(),string.Empty,
				string.Empty,txtMegaBytes.Text,true);
				
			if(this.ShowXMLResponse == true)
			{
				lblMsg.InnerHtml = mpsResponseHeaderLabel;
				// The reply is parsed only for display. It throws on malformed XML before the
				// error check below runs.
				myDoc.LoadXml(xmlResult);
				mpsResponse.Document = myDoc;
			}
			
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
