using System;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using System.Xml;
using WindowsBasedHostingWebClient.classes;




namespace WindowsBasedHostingWebClient.pages
{
	/// <summary>
	/// Page that removes one user, identified by UPN, from a role on a team site.
	/// </summary>
	public class RemoveUsersFromSharepointSiteRole : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected TextBox txtReseller;
		protected TextBox txtOrgName;
		protected RequiredFieldValidator RequiredFieldValidator1;
		protected TextBox txtSiteName;
		protected RequiredFieldValidator Requiredfieldvalidator2;
		protected TextBox txtRoleName;
		protected RequiredFieldValidator Requiredfieldvalidator4;
		protected TextBox txtUPN;
		protected RequiredFieldValidator Requiredfieldvalidator5;
		protected Button btnSubmit;
		protected Xml mpsResponse;
		protected HtmlGenericControl lblDone;
		protected HtmlGenericControl lblErr;
		protected HtmlGenericControl lblMsg;
		protected WindowsBasedHostingWebClient.ucontrols.nav NavBarMain;

		/// <summary>
		/// Kept in the user's session. It is a separate value from the one in
		/// ModifyCustomerWebSite, even though both are called SiteName.
		/// </summary>
		private const string SiteNameKey = "RemoveUsersFromSharepointSiteRole.SiteName";

		public static string SiteName
		{
			get { return HttpContext.Current.Session[SiteNameKey] as string ?? String.Empty; }
			set { HttpContext.Current.Session[SiteNameKey] = value; }
		}
		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = WindowsBasedHostingWebClient.ucontrols.nav.NavItems.SharepointHosting;
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";

			// When a name was stored, it fills the site name box when the page is first loaded.
			if ( !IsPostBack && SiteName != String.Empty  )
			{
				txtSiteName.Text = SiteName;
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

			// The service takes a list of users, but this page always sends exactly one. The UPN
			// is escaped so XML special characters stay inside the element.
			StringBuilder deleteUsers = new StringBuilder();
			deleteUsers.Append("<users><user><userPrincipalName>");
			deleteUsers.Append(SecurityElement.Escape(txtUPN.Text));
			deleteUsers.Append("</userPrincipalName>");
			deleteUsers.Append("</user></users>");
			
			// The reseller and organisation text boxes are not read here. The scope comes from the
			// container DN.
			string xmlResult = 	objWebService.RemoveUsersFromSharepointSiteRole(parentContainerDN,txtSiteName.Text,String.Empty,txtRoleName.Text,deleteUsers.ToString(),PreferredDC,true);
				
			if(this.ShowXMLResponse == true)
			{
				lblMsg.InnerHtml = mpsResponseHeaderLabel;
				// LoadXml throws on a reply that is not well-formed XML.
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
