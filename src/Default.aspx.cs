namespace WindowsBasedHostingWebClient
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Summary description for _Default.
	/// </summary>
	public class _Default : System.Web.UI.Page
	{
		#region Events Handlers/Local


		/// <summary>
		/// Start page has no content of its own; every request to it is sent straight on to the
		/// home page.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Response.Redirect ends the response here, so nothing after this call runs for this
			// request.
			Response.Redirect("~/pages/home.aspx");
		}


		#endregion


		#region Web Form Designer generated code

		/// <summary>
		/// OnInit
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{

			// Load is wired inside InitializeComponent, so it must run before base.OnInit or
			// Page_Load would not be attached in time.
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
