using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using WindowsBasedHostingWebClient.classes;





namespace WindowsBasedHostingWebClient.pages
{
	/// <summary>
	/// Page for changing a customer database file through the service, scoped to the current
	/// customer or reseller container.
	/// </summary>
	public class ModifyCustomerDatabaseFile : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected RequiredFieldValidator RequiredFieldValidator1;
		protected TextBox txtDatabaseName;
		protected RequiredFieldValidator Requiredfieldvalidator3;
		protected TextBox txtDFLogicalName;
		protected TextBox txtUserName;
		protected TextBox txtUserPassword;
		protected TextBox txtMegaBytes;
		protected Button btnSubmit;
		protected Xml mpsResponse;
		protected HtmlGenericControl lblDone;
		protected HtmlGenericControl lblErr;
		protected HtmlGenericControl lblMsg;
		protected WindowsBasedHostingWebClient.ucontrols.nav NavBarMain;
		
		/// <summary>
		/// Kept in the user's session, so each user has a value of their own.
		/// </summary>
		private const string DBNameKey = "ModifyCustomerDatabaseFile.DBName";

		public static string DBName
		{
			get { return HttpContext.Current.Session[DBNameKey] as string ?? String.Empty; }
			set { HttpContext.Current.Session[DBNameKey] = value; }
		}
		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = WindowsBasedHostingWebClient.ucontrols.nav.NavItems.DataHosting;
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";

			// When a name was stored, it fills the text box when the page is first loaded.
			if ( !IsPostBack && DBName != String.Empty  )
			{
				txtDatabaseName.Text = DBName;
			}
		}

		private void btnSubmit_Click(object sender, EventArgs e)
		{
			if (!IsValid)
				return;

			WBH.WindowsBasedHosting objWebService = new WBH.WindowsBasedHosting();
			objWebService.Credentials = GetCredentials();
			XmlDocument myDoc = new XmlDocument();
			// The container DN is resolved from both the customer and the reseller, so the change
			// applies within whichever scope is current.
			string parentContainerDN =  this.GetContainer(CurrentCustomer, CurrentReseller);
			
			// The size is passed as raw text. Any check on its format or range is left to the
			// service.
			string xmlResult = objWebService.ModifyCustomerDatabaseFile(parentContainerDN,txtDatabaseName.Text,PreferredDC,txtDFLogicalName.Text,txtUserName.Text,
				txtUserPassword.Text,txtMegaBytes.Text,true);
				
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
