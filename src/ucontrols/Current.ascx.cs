/*
 * Lets an administrator pick which reseller and customer to act on, keeping the choice in session
 * and deriving the user's current level from it. Load fills the text boxes from session on first
 * display and adjusts the controls by user level. The change button stores the new choice and
 * sends the user to the general page.
 */
namespace WindowsBasedHostingWebClient.ucontrols
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using WindowsBasedHostingWebClient.classes;

	/// <summary>
	///		Summary description for Current.
	/// </summary>
	public class Current : WindowsBasedHostingWebClient.classes.BaseUControl
	{
		protected System.Web.UI.WebControls.TextBox txtNavReseller;
		protected System.Web.UI.WebControls.TextBox txtNavCustomer;
		protected System.Web.UI.WebControls.Button btnNavChange;
		protected System.Web.UI.WebControls.Literal litLevel;
		protected System.Web.UI.HtmlControls.HtmlGenericControl spError;
		protected System.Web.UI.HtmlControls.HtmlInputButton btnClear;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Only on first display, so text typed before a postback is not overwritten by the
			// session values.
			if (!IsPostBack)
			{
				object obj;
				obj = Session["Reseller"];
				if (obj != null)
				{
					txtNavReseller.Text = (string) obj;
				}

				obj = Session["Customer"];
				if (obj != null)
				{
					txtNavCustomer.Text = (string) obj;
				}
			}

			#region display proper controls
			WindowsBasedHostingWebClient.classes.User user = (WindowsBasedHostingWebClient.classes.User) Session["User"];
			switch (user.UserLevel)
			{
				case UserLevels.DomainAdmin:
					#region clear reseller and customer text
					btnClear.Attributes.Add("onClick","Javascript:" + txtNavCustomer.ClientID + ".value='';" + txtNavReseller.ClientID + ".value='';");
					#endregion
					break;

				case UserLevels.ResellerAdmin:
					#region disable reseller text
					// A reseller admin can change only the customer, so the clear button empties
					// just that box.
					txtNavReseller.Enabled = false;
					btnClear.Attributes.Add("onClick","Javascript:" + txtNavCustomer.ClientID + ".value='';");
					#endregion
					break;

				case UserLevels.CustomerAdmin:
					// Customer-level users can't switch context, so the whole control is hidden.
					Visible = false;
					break;

				case UserLevels.Customer:
					Visible = false;
					break;
			}
			#endregion
		}

		public string CurrentReseller
		{
			get
			{
				// Trimmed so whitespace-only input counts as empty in btnNavChange_Click.
				return txtNavReseller.Text.Trim();
			}
		}
		public string CurrentCustomer
		{
			get
			{
				return txtNavCustomer.Text.Trim();
			}
		}

		private void btnNavChange_Click(object sender, System.EventArgs e)
		{
			string reseller = CurrentReseller;
			string customer = CurrentCustomer;
			WindowsBasedHostingWebClient.classes.User user = (WindowsBasedHostingWebClient.classes.User) Session["User"];
			// Example: reseller "r" with a blank customer gives ResellerAdmin; a customer without
			// a reseller matches no branch and keeps the previous level.
			if (reseller == string.Empty && customer == string.Empty)
			{
				user.CurrentLevel = UserLevels.DomainAdmin;
			}
			else if (reseller != string.Empty && customer == string.Empty)
			{
				user.CurrentLevel = UserLevels.ResellerAdmin;
			}
			else if (reseller != string.Empty && customer != string.Empty)
			{
				user.CurrentLevel = UserLevels.CustomerAdmin;
			}
			Session["User"] = user;
			Session.Add("Reseller", reseller);
			Session.Add("Customer", customer);

			Response.Redirect("~/pages/general.aspx");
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
			this.btnNavChange.Click += new System.EventHandler(this.btnNavChange_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

	}
}
