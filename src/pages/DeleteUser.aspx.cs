/*
 * Deletes a directory user through the WindowsBasedHosting web service and reports the outcome on
 * the page. Page_Load clears the status labels on every request and fills the top-level domain
 * list only on the first one. The click handler builds the user name and LDAP path and calls
 * DeleteUser. PreRender then writes the "@" suffix into litDomain, and the next postback reads
 * that suffix back.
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
	public class DeleteUser : BasePage
	{
		protected TextBox txtUser;
		protected RequiredFieldValidator RequiredFieldValidator1;
		protected Button btnSubmit;
		protected Xml mpsResponse;
		protected HtmlGenericControl lblDone;
		protected HtmlGenericControl lblErr;
		protected HtmlGenericControl lblMsg;
		protected WindowsBasedHostingWebClient.ucontrols.nav NavBarMain;
		protected Literal litDomain;
		protected DropDownList drpTopDomain;

		private void Page_Load(object sender, EventArgs e)
		{
			NavBarMain.DisplayNavItem = WindowsBasedHostingWebClient.ucontrols.nav.NavItems.General;
			lblErr.InnerText = "";
			lblDone.InnerText = "";
			lblMsg.InnerHtml = "";

			if(!IsPostBack)
			{
				drpTopDomain.DataSource = GetTopLevelDomains();
				drpTopDomain.DataBind();
			}

		}

		private void btnSubmit_Click(object sender, EventArgs e)
		{
			if (!IsValid)
				return;

			WBH.WindowsBasedHosting objWebService = new WBH.WindowsBasedHosting();
			objWebService.Credentials = GetCredentials();
			XmlDocument myDoc = new XmlDocument();

			string reseller = this.CurrentReseller;
			string customer = this.CurrentCustomer;
			string pathLDAP;
			string user = txtUser.Text + litDomain.Text + drpTopDomain.SelectedItem;

			// With a current customer, the full name goes into a customer-level path. Without one,
			// only the bare text box value is used together with the reseller.
			if(customer != String.Empty)
			{
				pathLDAP = BuildLdapPath(user, customer, reseller);
			}
			else
			{
				pathLDAP = BuildRLdapPath(txtUser.Text, reseller);
			}

			string xmlResult = 	objWebService.DeleteUser(pathLDAP, PreferredDC,true);
				
			if(this.ShowXMLResponse == true)
			{
				lblMsg.InnerHtml = mpsResponseHeaderLabel;
				// LoadXml throws on a reply that is not well-formed XML. This parse runs only when
				// ShowXMLResponse is true, and it runs before the error check.
				myDoc.LoadXml(xmlResult);
				mpsResponse.Document = myDoc;
			}
			
			if(GetResponseError(xmlResult).Length > 0)
			{
				lblErr.InnerText	= ErrorMessage;
				// Appends after any header set above. The error text is HTML-encoded because
				// InnerHtml writes markup as is.
				lblMsg.InnerHtml	+= "<br>Error: " + HttpUtility.HtmlEncode(GetResponseError(xmlResult));
			}
			else
			{
				lblDone.InnerText = SuccessMessage;
			}
			
			
		}

		/// <summary>
		/// Runs after the click handler, so the suffix shows the current customer or, when there is
		/// none, the reseller.
		/// </summary>
		private void DeleteUser_PreRender(object sender, System.EventArgs e)
		{
			if (this.CurrentCustomer != String.Empty)
			{
				this.litDomain.Text = "@" + this.CurrentCustomer;
			}
			else
			{
				this.litDomain.Text = "@" + this.CurrentReseller;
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
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			this.Load += new System.EventHandler(this.Page_Load);
			this.PreRender+=new EventHandler(this.DeleteUser_PreRender);
		}
		#endregion

		
	
	}
}
