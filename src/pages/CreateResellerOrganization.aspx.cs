/*
 * Creates a reseller organization from a name, a description and four address fields. The address
 * fields are packed into a properties XML string with PropertyBuilder, and everything is passed to
 * one CreateResellerOrganization call on the hosting web service proxy. The reply string drives
 * the page output. It is shown raw when ShowXMLResponse is set, then checked for an error to
 * choose between the error and success labels, which Page_Load blanks on every request.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using WindowsBasedHostingWebClient.ucontrols;
using WindowsBasedHostingWebClient.WBH;
using WindowsBasedHostingWebClient.classes;
using System.Xml;

namespace WindowsBasedHostingWebClient.pages
{
	/// <summary>
	/// Summary description for CreateResellerOrganization.
	/// </summary>
	public class CreateResellerOrganization : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected System.Web.UI.WebControls.TextBox txtOrgName;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			RequiredFieldValidator1;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			RequiredFieldValidator2;
		protected System.Web.UI.WebControls.TextBox txtDescription;
		protected System.Web.UI.WebControls.TextBox txtStreet;
		protected System.Web.UI.WebControls.TextBox txtCity;
		protected System.Web.UI.WebControls.TextBox txtState;
		protected System.Web.UI.WebControls.TextBox txtPostalCode;
		protected System.Web.UI.WebControls.Button btnSubmit;
		protected System.Web.UI.WebControls.Xml mpsResponse;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblDone;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblErr;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;
		protected nav NavBarMain;

		private void Page_Load(object sender, System.EventArgs e)
		{
			//set this page's nav
			NavBarMain.DisplayNavItem = nav.NavItems.General;
			
			//initialize labels
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";
		}

		private void btnSubmit_Click(object sender, System.EventArgs e)
		{
			// Relies on the validators having run for this postback before the click handler; any
			// failure returns before a proxy is created.
			if (!IsValid)
				return;

			//get the proxy
			WindowsBasedHosting proxy = new WindowsBasedHosting();
			proxy.Credentials = GetCredentials();

			//build the property list
			PropertyBuilder pProps = 
				new PropertyBuilder("properties");
			// Each address value is added under the property names "street", "l", "st" and
			// "postalcode", each with the same trailing false. PropertyXML is read only after all
			// four additions.
			pProps.AddPropertyNode("property", "value", "street", 
				txtStreet.Text, false);
			pProps.AddPropertyNode("property", "value", "l", 
				txtCity.Text, false);
			pProps.AddPropertyNode("property", "value", "st", 
				txtState.Text, false);
			pProps.AddPropertyNode("property", "value", "postalcode", 
				txtPostalCode.Text, false);

			//create a result holder
			XmlDocument xmlResult = new XmlDocument();


			//perfrom add operation
			string sCont = GetContainer();
			// GetContainer is called here with no arguments, and the static PreferredDC value is
			// passed alongside the property XML.
			string sXML = proxy.CreateResellerOrganization(
				txtOrgName.Text, sCont, txtDescription.Text,
				pProps.PropertyXML,
				WindowsBasedHostingWebClient.classes.BasePage.PreferredDC, 
				true);

			// LoadXml throws on a reply that is not well-formed XML, but only when ShowXMLResponse
			// is on. The error test below reads the raw string and HTML-encodes the message before
			// adding it to InnerHtml.
			if (ShowXMLResponse)
			{
				//put the response header into the panel 
				this.lblMsg.InnerHtml = mpsResponseHeaderLabel;
				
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
		/// InitializeComponent attaches the Click and Load handlers before base.OnInit, ahead of
		/// the events they handle.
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
