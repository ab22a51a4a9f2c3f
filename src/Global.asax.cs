namespace WindowsBasedHostingWebClient
{
	using System;
	using System.ComponentModel;
	using WindowsBasedHostingWebClient.classes;

	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		private System.ComponentModel.IContainer components = null;

		public Global()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Application Start
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Application_Start(Object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Session Start
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Session_Start(Object sender, EventArgs e)
		{
			//Set Defaults
			Session["Reseller"] = string.Empty;
			Session["Customer"] = string.Empty;

			//Get user
			string AuthUser = Request.ServerVariables["AUTH_USER"].ToString();	//USER
			// Read once per session only, so a later change of credentials is not seen until a new
			// session starts.
			string Password = Request.ServerVariables["AUTH_PASSWORD"].ToString();//[PASSWORD]

			// The context built from the server variables becomes the session's User; Reseller and
			// Customer below are copied from it.
			UserContext objUC = new UserContext(AuthUser, Password);
			User objUser = objUC.GetContext();
			Session["User"] =  objUser;
			// Session keys start as empty strings, so pages can read Reseller and Customer without
			// a null check even when the user has none.
			if(objUser.Reseller != string.Empty)
			{
				Session["Reseller"] =  objUser.Reseller;
			}
			if(objUser.Customer != string.Empty)
			{
				Session["Customer"] =  objUser.Customer;
			}

			//Customer - Page Denied
			if(objUser.UserLevel == UserLevels.Customer)
			{
				// Session values are already stored before this redirect, so a turned-away
				// customer still keeps a populated session.
				Response.Redirect("~/pages/security.htm");
			}

		}
		/// <summary>
		/// Begin Request
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Application_BeginRequest(Object sender, EventArgs e)
		{
		}
		/// <summary>
		/// End Request
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Application_EndRequest(Object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Authentication Request
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Application_AuthenticateRequest(Object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Application Error
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Application_Error(Object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Session End
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Session_End(Object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Application End
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Application_End(Object sender, EventArgs e)
		{
		
		}
		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
