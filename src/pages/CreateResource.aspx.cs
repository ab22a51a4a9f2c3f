/*
 * Adds a DNS resource record using two submits of the same button. The first click, while the
 * record type list is still enabled, reveals only the input group for the chosen type and the
 * credentials group. It then renames the button, disables the list and returns without contacting
 * the service. The second click finds the list disabled and builds a properties XML string from
 * the container and owner names plus any filled-in record fields. It sends that string with the
 * selected type in one CreateResourceRecord call, and the XML reply fills the status labels that
 * Page_Load clears on each request.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using WindowsBasedHostingWebClient.ucontrols;
using WindowsBasedHostingWebClient.WBH;
using WindowsBasedHostingWebClient.classes;
using System.Xml;

namespace WindowsBasedHostingWebClient.pages
{
	/// <summary>
	/// Summary description for CreateResource.
	/// </summary>
	public class CreateResource : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected System.Web.UI.WebControls.TextBox txtReseller;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			RequiredfieldvalidatorReseller;
		protected System.Web.UI.WebControls.TextBox txtCustomerOrg;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			RequiredfieldvalidatorCOrg;
		protected System.Web.UI.WebControls.TextBox txtIdentifier;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator3;
		protected System.Web.UI.WebControls.TextBox txtName;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator4;
		protected System.Web.UI.WebControls.DropDownList drpRRType;
		protected System.Web.UI.WebControls.Button btnSubmit;
		protected System.Web.UI.WebControls.Xml mpsResponse;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblDone;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblErr;
		protected System.Web.UI.WebControls.TextBox txtAIP;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator5;
		protected System.Web.UI.WebControls.TextBox txtCPrimary;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator1;
		protected System.Web.UI.WebControls.TextBox txtMPreference;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator2;
		protected System.Web.UI.WebControls.TextBox txtMExchange;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator6;
		protected System.Web.UI.WebControls.TextBox txtNHost;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator7;
		protected System.Web.UI.WebControls.TextBox txtPDomain;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator8;
		/// <summary>
		/// The generic HTML controls from fCreds through fP are made visible by the first click;
		/// this class never sets them back to hidden.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlGenericControl fCreds;
		protected System.Web.UI.HtmlControls.HtmlGenericControl fA;
		protected System.Web.UI.HtmlControls.HtmlGenericControl fC;
		protected System.Web.UI.HtmlControls.HtmlGenericControl fM;
		protected System.Web.UI.HtmlControls.HtmlGenericControl fN;
		protected System.Web.UI.HtmlControls.HtmlGenericControl fP;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator11;
		protected System.Web.UI.WebControls.TextBox txtContainerName;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator9;
		protected System.Web.UI.WebControls.TextBox txtOwnerName;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator10;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;
		protected nav NavBarMain;
		protected System.Web.UI.WebControls.TextBox txtLogin;
		protected System.Web.UI.WebControls.TextBox txtPassword;
		/// <summary>
		/// Runs on every request before the click handler, so labels written on the first step are
		/// cleared by the second request.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = nav.NavItems.DNSHosting;

			//initialize labels
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";
		}

		private void btnSubmit_Click(object sender, System.EventArgs e)
		{
			// Validation is checked on both clicks, so the validators must pass before the panels
			// appear and again before the record is sent.
			if (!IsValid)
				return;

			//see if the button says select record type then the user
			//  needs to select a record type, else, bind the panels
			if (this.drpRRType.Enabled)
			{
				//need to show specific panel and hid the drop down
				switch (this.drpRRType.SelectedValue)
				{
					// The selected value must match one of these five strings exactly. Any other
					// value shows no record group, but the code still shows the credentials and
					// moves to the second step.
					case "MicrosoftDNS_AType":
						this.fA.Visible = true;
						break;
					case "MicrosoftDNS_CNAMEType":
						this.fC.Visible = true;
						break;
					case "MicrosoftDNS_MXType":
						this.fM.Visible = true;
						break;
					case "MicrosoftDNS_NSType":
						this.fN.Visible = true;
						break;
					case "MicrosoftDNS_PTRType":
						this.fP.Visible = true;
						break;
				}

				//put in the credentials since this is the first request
				this.fCreds.Visible = true;

				//change text of button and make record type ready only
				this.btnSubmit.Text = "Submit Request";
				// The list's Enabled flag, carried to the next postback, is what sends the second
				// click past this block. The return keeps the first click from building properties
				// or calling the service.
				this.drpRRType.Enabled = false;
				return;
			}

			//something was submitted to the service, handle the request

			//get the proxy
			WindowsBasedHosting proxy = new WindowsBasedHosting();
			proxy.Credentials = GetCredentials();

			//create a result holder
			XmlDocument xmlResult = new XmlDocument();

			//need to build props based on the type on recrod to add
			string strCont = GetContainer(CurrentCustomer,CurrentReseller);
			StringBuilder strProps = new StringBuilder();
			// ContainerName and OwnerName are always sent. Each is escaped with
			// SecurityElement.Escape, which turns &, <, >, quotes and apostrophes into entities.
			strProps.Append("<properties><property name=\"ContainerName\">");
			strProps.Append(System.Security.SecurityElement.Escape(this.txtContainerName.Text));
			strProps.Append("</property><property name=\"OwnerName\">");
			strProps.Append(System.Security.SecurityElement.Escape(this.txtOwnerName.Text));
			strProps.Append("</property>");

			if (this.txtAIP.Text != string.Empty)
				strProps.Append("<property name=\"IPAddress\">" + 
					System.Security.SecurityElement.Escape(this.txtAIP.Text) + "</property>");

			if (this.txtCPrimary.Text != string.Empty)
				strProps.Append("<property name=\"PrimaryName\">" + 
					System.Security.SecurityElement.Escape(this.txtCPrimary.Text) + "</property>");

			if (this.txtMPreference.Text != string.Empty)
				strProps.Append("<property name=\"Preference\">" + 
					System.Security.SecurityElement.Escape(this.txtMPreference.Text) + "</property>");
			
			if (this.txtMExchange.Text != string.Empty)
				strProps.Append("<property name=\"MailExchange\">" + 
					System.Security.SecurityElement.Escape(this.txtMExchange.Text) + "</property>");

			if (this.txtNHost.Text != string.Empty)
				strProps.Append("<property name=\"NSHost\">" + 
					System.Security.SecurityElement.Escape(this.txtNHost.Text) + "</property>");

			if (this.txtPDomain.Text != string.Empty)
				strProps.Append("<property name=\"PTRDomainName\">" + 
					System.Security.SecurityElement.Escape(this.txtPDomain.Text) + "</property>");

			strProps.Append("</properties>");


			//call the create method
			string sXML = proxy.CreateResourceRecord(strCont, 
				WindowsBasedHostingWebClient.classes.BasePage.PreferredDC,
				this.txtIdentifier.Text, 
				this.txtLogin.Text, this.txtPassword.Text,
				this.txtName.Text, this.drpRRType.SelectedValue,
				"Commit", string.Empty, string.Empty, strProps.ToString(), 
				true);

			// LoadXml throws on a reply that is not well-formed XML, but only on this display
			// path. The error test below reads the raw string and HTML-encodes the message before
			// adding it to InnerHtml.
			if (this.ShowXMLResponse)
			{
				//put the header into the panel
				this.lblMsg.InnerHtml = this.mpsResponseHeaderLabel;

				//put xml into mps response
				xmlResult.LoadXml(sXML);
				this.mpsResponse.Document = xmlResult;
			}
			
			//if there is an error then display and do not redirect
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
		/// InitializeComponent attaches the Click and Load handlers before base.OnInit, so both are
		/// in place for the two-step flow.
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
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
