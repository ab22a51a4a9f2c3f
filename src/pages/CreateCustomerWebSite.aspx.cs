/*
 * Collects web site settings from the form, turns the port, IP address and host header into a
 * server bindings XML fragment, and sends that fragment with the other fields in one
 * CreateCustomerWebSite call to the hosting web service proxy. Page_Load clears the status labels
 * on every request. On a postback the submit handler runs after it and fills the labels again from
 * the service's XML reply. Check boxes become "1" or empty strings. The reply is shown raw only
 * when ShowXMLResponse is set, and then the error check chooses between the error and success
 * labels.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using WindowsBasedHostingWebClient.classes;
using WindowsBasedHostingWebClient.ucontrols;
using WindowsBasedHostingWebClient.WBH;
using System.Xml;

namespace WindowsBasedHostingWebClient.pages
{
	/// <summary>
	/// Summary description for CreateCustomerWebSite.
	/// </summary>
	public class CreateCustomerWebSite : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected System.Web.UI.WebControls.TextBox txtReseller;
		protected System.Web.UI.WebControls.TextBox txtOrgName;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			RequiredFieldValidator1;
		protected System.Web.UI.WebControls.TextBox txtWebServerName;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator2;
		protected System.Web.UI.WebControls.TextBox txtWebRootShare;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator3;
		protected System.Web.UI.WebControls.TextBox txtWebRootPath;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator4;
		protected System.Web.UI.WebControls.TextBox txtIP;
		protected System.Web.UI.WebControls.TextBox txtPort;
		protected System.Web.UI.WebControls.TextBox txtHeader;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator6;
		protected System.Web.UI.WebControls.TextBox txtWebSiteName;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator5;
		protected System.Web.UI.WebControls.CheckBox chkAutoStart;
		protected System.Web.UI.WebControls.TextBox txtAnnPword;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator7;
		protected System.Web.UI.WebControls.CheckBox chkChangeLogs;
		protected System.Web.UI.WebControls.TextBox txtWebDirectoryName;
		protected System.Web.UI.WebControls.TextBox txtLogDirectoryName;
		protected System.Web.UI.WebControls.TextBox txtUNCPassword;
		protected System.Web.UI.WebControls.TextBox txtServerComment;
		protected System.Web.UI.WebControls.TextBox txtAppFriendlyName;
		protected System.Web.UI.WebControls.TextBox txtFTP;
		protected System.Web.UI.WebControls.TextBox txtMegaBytes;
		protected System.Web.UI.WebControls.CheckBox chkIsolated;
		protected System.Web.UI.WebControls.Button btnSubmit;
		protected System.Web.UI.WebControls.Xml mpsResponse;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblDone;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblErr;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;
		protected nav NavBarMain;
		/// <summary>
		/// Supplies the Algorithm and Alternate values, which are passed unchanged to the service
		/// call.
		/// </summary>
		protected algorithm ucAlgo;

		/// <summary>
		/// Runs on every request, including postbacks, and before the click handler, so each
		/// response starts with empty labels and shows only what the handler writes.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = nav.NavItems.WebHosting;
			
			//initialize labels
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";
		}

		private void btnSubmit_Click(object sender, System.EventArgs e)
		{
			// Relies on the validators having run for this postback, as they do before a
			// validating button's click handler; any failure returns before the service is
			// contacted.
			if (!IsValid)
				return;

			//get the proxy
			WindowsBasedHosting proxy = new WindowsBasedHosting();
			// The proxy is new for every click, so credentials must be set on it before the call.
			proxy.Credentials = GetCredentials();
			
			//create a result holder
			XmlDocument xmlResult = new XmlDocument();

			//make strings for parameter list
			string strCont, strAutoStart, strExtInstall;
			string strServerLC, strServerBnd, strFactType;
			strCont = GetContainer(CurrentCustomer,CurrentReseller);
			strAutoStart = String.Empty;

			// Always "0"; no control on this form changes it.
			strExtInstall = "0";
			
			//variables for the IIS Directory Creation Parameters
			strServerLC = String.Empty;
			
			//dummy variable for the bindings
			strServerBnd = String.Empty;
			// Stays empty for every request and is passed as is to the service.
			strFactType = String.Empty;



			//start with the server bindings
			if (chkAutoStart.Checked)
				strAutoStart = "1";
			// An unchecked box leaves the value empty rather than "0", so the service receives
			// either "1" or an empty string for auto start and for log changes.
			if (chkChangeLogs.Checked)
				strServerLC = "1";

			StringBuilder bindinglist = new StringBuilder();
			bindinglist.Append("<serverBindings><binding port=\"");
			// SecurityElement.Escape turns &, <, >, quotes and apostrophes into entities, so the
			// typed value stays inside its attribute.
			bindinglist.Append(System.Security.SecurityElement.Escape(txtPort.Text));
			bindinglist.Append("\"");
			// An empty IP or header field leaves its attribute out entirely instead of sending an
			// empty one. For example, port 80, no IP and header h give one binding element with
			// port "80" and hostHeader "h" and no ipAddress attribute.
			if(txtIP.Text.Length > 0)
			{
				bindinglist.Append(" ipAddress=\"");
				bindinglist.Append(System.Security.SecurityElement.Escape(txtIP.Text));
				bindinglist.Append("\"");
			}
			if(txtHeader.Text.Length > 0)
			{
				bindinglist.Append(" hostHeader=\"");
				bindinglist.Append(System.Security.SecurityElement.Escape(txtHeader.Text));
				bindinglist.Append("\"");
			}
			bindinglist.Append(" /></serverBindings>");
			strServerBnd = bindinglist.ToString();


			//make the call
			string sXML = proxy.CreateCustomerWebSite(strCont, 
				txtWebServerName.Text, txtWebRootShare.Text, 
				txtWebRootPath.Text, strServerBnd,
				txtWebSiteName.Text, WindowsBasedHostingWebClient.classes.BasePage.PreferredDC, 
				strAutoStart, strExtInstall, txtAnnPword.Text,
				strServerLC, txtWebDirectoryName.Text, 
				txtLogDirectoryName.Text, txtUNCPassword.Text, 
				strFactType, txtServerComment.Text, 
				ucAlgo.Algorithm, ucAlgo.Alternate ,
				txtFTP.Text, txtMegaBytes.Text, true);

			//show the xml if desired
			if (ShowXMLResponse)
			{
				//put in header
				this.lblMsg.InnerHtml = mpsResponseHeaderLabel;

				//put xml into mps response
				xmlResult.LoadXml(sXML);
				// LoadXml throws an XmlException when the reply is not well-formed XML, and that
				// happens only on this display path. The error test below works on the raw string.
				// The error text is HTML-encoded before it is appended, because InnerHtml would
				// otherwise render any markup it contains.
				this.mpsResponse.Document = xmlResult;
			}

			//if there is an error then display
			if (GetResponseError(sXML).Length > 0)
			{
				//display error message with the class already set
				lblErr.InnerText = ErrorMessage;

				//put the error message into the status area
				lblMsg.InnerHtml += "<br>Error: " 
					+ HttpUtility.HtmlEncode(GetResponseError(sXML));
			}
			else
			{
				//set the success message
				lblDone.InnerText = SuccessMessage;
			}
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches the Load and Click handlers here, before base.OnInit, so
		/// they are in place before those events are raised later in the page lifecycle.
		/// </summary>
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
