/*
 * Creates a DNS zone through the hosting web service proxy, as primary or secondary depending on
 * which radio button is checked. A custom server validator trims the master address field and
 * requires it exactly when the zone is secondary. The submit handler can therefore rely on the
 * address being present only when it is needed. The handler puts the address into a properties XML
 * fragment and sends a single CreateDNSZone call. It reports the reply through the same labels
 * that Page_Load clears on each request.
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
	/// Summary description for CreateDNSZone.
	/// </summary>
	public class CreateDNSZone : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected System.Web.UI.WebControls.TextBox txtReseller;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			RequiredfieldvalidatorReseller;
		protected System.Web.UI.WebControls.TextBox txtCustomerOrg;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			RequiredfieldvalidatorCOrg;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblDone;
		protected System.Web.UI.WebControls.RadioButton radPrimary;
		protected System.Web.UI.WebControls.RadioButton radSecondary;
		protected System.Web.UI.WebControls.TextBox txtIdentifier;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator3;
		protected System.Web.UI.WebControls.TextBox txtName;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator4;
		protected System.Web.UI.WebControls.TextBox txtMaster;
		protected System.Web.UI.WebControls.TextBox txtLogin;
		protected System.Web.UI.WebControls.TextBox txtPassword;
		protected System.Web.UI.WebControls.CustomValidator valComp;
		protected System.Web.UI.WebControls.Button btnSubmit;
		protected System.Web.UI.WebControls.Xml mpsResponse;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblErr;
		protected nav NavBarMain;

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
			if (!IsValid)
				return;

			//get the proxy
			WindowsBasedHosting proxy = new WindowsBasedHosting();
			proxy.Credentials = GetCredentials();

			//create a result holder
			XmlDocument xmlResult = new XmlDocument();

			string strCont;

			strCont = this.GetContainer(CurrentCustomer, CurrentReseller);

			//Need to store the master only if this is a secondary
			StringBuilder cplist = new StringBuilder();
			cplist.Append("<properties>");
			if (radSecondary.Checked)
			{
				cplist.Append("<property name=\"IpAddr\">");
				cplist.Append(System.Security.SecurityElement.Escape(txtMaster.Text));
				cplist.Append("</property>");
			}
			cplist.Append("</properties>");
			
			string sType;
			// Any state other than radPrimary being checked, including neither button checked, is
			// sent as "Secondary".
			if (radPrimary.Checked)
				sType = "Primary";
			else
				sType = "Secondary";

			//perform add operation
			string sXML = proxy.CreateDNSZone(strCont, 
				WindowsBasedHostingWebClient.classes.BasePage.PreferredDC, 
				txtIdentifier.Text, txtLogin.Text, txtPassword.Text, 
				txtName.Text, sType, string.Empty, 
				"Commit", string.Empty, string.Empty, cplist.ToString(), true);


			// LoadXml throws on a reply that is not well-formed XML, but only on this display
			// path. The error test below reads the raw string. The error message is HTML-encoded
			// because InnerHtml would otherwise render any markup in it.
			if (ShowXMLResponse)
			{
				//put the header into the panel
				this.lblMsg.InnerHtml = mpsResponseHeaderLabel;

				//add the xml to the result response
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

		private void valComp_ServerValidate(object source, 
			System.Web.UI.WebControls.ServerValidateEventArgs args)
		{
			//trim the spaces from the text
			string strM = txtMaster.Text.Trim();
			// Writing the trimmed text back means the later click handler and the rendered page
			// both see the value without surrounding spaces. A master made only of spaces
			// therefore counts as empty.
			txtMaster.Text = strM;

			//check to enfornce the requirement according to the radio button
			if (radSecondary.Checked)
			{
				// Secondary with an empty master fails, and primary with any master text also
				// fails; every other combination passes.
				if (strM == string.Empty)
				{
					args.IsValid = false;
					return;
				}
			}
			else
			{
				if (strM != string.Empty)
				{
					args.IsValid = false;
					return;
				}
			}

			//valid entry
			args.IsValid = true;
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent wires the validator's ServerValidate handler as well as Load and
		/// Click, before base.OnInit runs.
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
			this.valComp.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valComp_ServerValidate);
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
		}
		#endregion
	}
}
