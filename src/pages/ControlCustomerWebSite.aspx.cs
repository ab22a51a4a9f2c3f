/*
 * Lets a user start or stop a named customer web site. The validated name and the chosen action
 * are sent to the hosting web service, together with the current customer's container, and the XML
 * reply decides which label the user sees. Page_Load resets the labels and, on a first visit,
 * fills in the name from the session-backed SiteName. On postback, btnSubmit_Click then makes the
 * single service call.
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
	/// <summary>
	/// Page that starts or stops a customer web site through the service.
	/// </summary>
	public class ControlCustomerWebSite : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected RequiredFieldValidator RequiredFieldValidator1;
		protected TextBox txtWebSiteName;
		protected DropDownList drpAction;
		protected Button btnSubmit;
		protected Xml mpsResponse;
		protected HtmlGenericControl lblDone;
		protected HtmlGenericControl lblErr;
		protected HtmlGenericControl lblMsg;
		protected WindowsBasedHostingWebClient.ucontrols.nav NavBarMain;

		private const string SiteNameKey = "ControlCustomerWebSite.SiteName";

		public static string SiteName
		{
			// Gives an empty string when the session holds nothing, or a non-string, under this
			// key. The value is never removed here, so it keeps filling in the name on each fresh
			// visit in the same session.
			get { return HttpContext.Current.Session[SiteNameKey] as string ?? String.Empty; }
			set { HttpContext.Current.Session[SiteNameKey] = value; }
		}
		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = WindowsBasedHostingWebClient.ucontrols.nav.NavItems.WebHosting;
			// The labels are reset on every request because their content is kept in view state;
			// without this, an earlier result would be shown again.
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";

			// Runs only on the first request, so a name the user typed is not overwritten when the
			// form posts back.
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

			// the action is Start or Stop
			string xmlResult = 	objWebService.ControlCustomerWebSite(parentContainerDN,txtWebSiteName.Text,drpAction.SelectedValue,PreferredDC,true);

			// LoadXml throws on a reply that is not well-formed XML, and nothing here catches it.
			// lblMsg is overwritten with the header, so an error appended below comes after it.
			if(this.ShowXMLResponse == true)
			{
				lblMsg.InnerHtml = mpsResponseHeaderLabel;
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
