using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


namespace WindowsBasedHostingWebClient.pages
{
	/// <summary>
	/// Landing page for general tasks. It only selects the matching navigation item.
	/// </summary>
	public class General : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;
		protected WindowsBasedHostingWebClient.ucontrols.Header ucHeader;
		protected WindowsBasedHostingWebClient.ucontrols.nav NavBarMain;

		private void Page_Load(object sender, System.EventArgs e)
		{
			NavBarMain.DisplayNavItem = WindowsBasedHostingWebClient.ucontrols.nav.NavItems.General;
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
		}
		#endregion

	}
}
