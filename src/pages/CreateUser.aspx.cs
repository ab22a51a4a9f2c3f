/*
 * Creates a user under the current reseller's container. On the first request Page_Load fills the
 * top-level domain list. On submit, the handler packs the address fields into a properties XML
 * string and assembles the user principal name from the typed name, the domain literal and the
 * selected list item. It then sends everything in one CreateUser call. PreRender rewrites the
 * domain literal to "@" plus the current reseller each time the page renders.
 */
using System;
using System.ComponentModel;
using System.Data;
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
	/// Summary description for CreateUser.
	/// </summary>
	public class CreateUser : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected System.Web.UI.WebControls.TextBox txtUserPrincipalName;
		protected System.Web.UI.WebControls.Literal litDomain;
		protected System.Web.UI.WebControls.DropDownList drpTopDomain;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			RequiredfieldvalidatorReseller;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			RequiredFieldValidator2;
		protected System.Web.UI.WebControls.TextBox txtSAM;
		protected System.Web.UI.WebControls.TextBox txtDisplayName;
		protected System.Web.UI.WebControls.TextBox txtGivenName;
		protected System.Web.UI.WebControls.TextBox txtMiddleName;
		protected System.Web.UI.WebControls.TextBox txtLastName;
		protected System.Web.UI.WebControls.TextBox txtInitials;
		protected System.Web.UI.WebControls.TextBox txtDescription;
		protected System.Web.UI.WebControls.TextBox txtStreet;
		protected System.Web.UI.WebControls.TextBox txtCity;
		protected System.Web.UI.WebControls.TextBox txtState;
		protected System.Web.UI.WebControls.TextBox txtPostalCode;
		protected System.Web.UI.WebControls.Button btnSubmit;
		protected System.Web.UI.WebControls.Xml mpsResponse;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblDone;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblErr;
		protected System.Web.UI.WebControls.TextBox txtPassword;
		protected System.Web.UI.WebControls.RequiredFieldValidator 
			Requiredfieldvalidator4;
		protected System.Web.UI.WebControls.TextBox txtConfirm;
		protected System.Web.UI.WebControls.CompareValidator 
			CompareValidator1;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;
		protected System.Web.UI.WebControls.CheckBox chkAdmin;
		protected nav NavBarMain;

		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = nav.NavItems.General;
			
			//initialize labels
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";

			// Binding only on the first request lets the list keep its items and the user's choice
			// across postbacks; rebinding before the click handler would replace them.
			if (!IsPostBack)
			{
				DataSet ds = GetTopLevelDomains();
				this.drpTopDomain.DataSource = ds;
				this.drpTopDomain.DataBind();
			}
		}

		private void btnSubmit_Click(object sender, System.EventArgs e)
		{
			if (!IsValid)
				return;

			//get the proxy
			WindowsBasedHosting proxy = new WindowsBasedHosting();
			proxy.Credentials = GetCredentials();

			//build the property list
			PropertyBuilder pProps = 
				new PropertyBuilder("properties");
			// The address values go in under the property names "street", "l", "st" and
			// "postalcode", each with a trailing false.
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

			//perform add operation
			string sCont = GetContainer(CurrentReseller);
			// sAdmin stays empty unless the box is checked, so the service gets "1" or an empty
			// string. The principal name below is a plain concatenation. litDomain.Text is set
			// only in PreRender, which runs after this handler, so here it holds the text the
			// literal carried into this request. For example, name user1, literal "@R1" and
			// selected item text "S" give "user1@R1S", so any separator must come from the list
			// item's text.
			string sAdmin = String.Empty;
			if (chkAdmin.Checked)
				sAdmin = "1";

			//create the user principal name
			string sUPN = 
				txtUserPrincipalName.Text + litDomain.Text + drpTopDomain.SelectedItem;

			//send it
			string sXML = proxy.CreateUser(sCont, 
				sUPN , txtPassword.Text, 
				WindowsBasedHostingWebClient.classes.BasePage.PreferredDC, 
				this.txtSAM.Text, txtGivenName.Text, txtLastName.Text, 
				txtInitials.Text, txtDisplayName.Text, txtDescription.Text, 
				pProps.PropertyXML, sAdmin, true);

			// LoadXml throws on a reply that is not well-formed XML, but only when ShowXMLResponse
			// is on. The error test below reads the raw string and HTML-encodes the message.
			if (ShowXMLResponse)
			{
				//put the header into the lbl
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

		/// <summary>
		/// Runs on every request just before rendering and after any click handling, so the literal
		/// shows "@" plus the current reseller even on the first visit.
		/// </summary>
		private void CreateUser_PreRender(object sender, System.EventArgs e)
		{
			//show the reseller domain after the @ sign
			this.litDomain.Text = "@" + this.CurrentReseller;
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches the Load, Click and PreRender handlers before base.OnInit
		/// runs.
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
			this.PreRender += new System.EventHandler(this.CreateUser_PreRender);
		}
		#endregion
	}
}
