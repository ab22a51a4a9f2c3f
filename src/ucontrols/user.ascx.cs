using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace WindowsBasedHostingWebClient.ucontrols
{
	public class user : UserControl
	{
		protected Label lblReseller;
		protected Label lblCustomer;
		protected Label lblUserName;

		private void Page_Load(object sender, EventArgs e)
		{
			lblUserName.Text = Request.ServerVariables["LOGON_USER"].ToString();

			// Clear both labels first, because label text persists in view state across postbacks
			// and a stale reseller or customer would otherwise stay visible.
			lblReseller.Text = string.Empty;
			lblCustomer.Text = string.Empty;
		
			// A line is shown only when the session value is non-null and its text is non-empty.
			object obj = Session["Reseller"];
			// Set lable
			if(obj != null && obj.ToString() != string.Empty)
				lblReseller.Text = "Current Reseller: " + obj.ToString();

			obj = Session["Customer"];
			// Set lable
			if (obj != null && obj.ToString() != string.Empty)
				lblCustomer.Text = "Current Customer: " + obj.ToString();
		}

		protected override void OnInit(EventArgs e)
		{
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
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
	}
}
