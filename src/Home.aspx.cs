using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WindowsBasedHostingWebClient.classes;



namespace WindowsBasedHostingWebClient
{
	/// <summary>
	/// Has no handlers of its own. All behaviour comes from BasePage and the markup.
	/// </summary>
	public class Home : WindowsBasedHostingWebClient.classes.BasePage
	{
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;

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
		}
		#endregion

	
	}
}
