/*
 * Chooses which of six tabs to show from the user level mode supplied by BaseUControl. The choice
 * is made during PreRender, so settings made earlier in the request take effect.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using WindowsBasedHostingWebClient.classes;

namespace WindowsBasedHostingWebClient.ucontrols {
	public class tabs : WindowsBasedHostingWebClient.classes.BaseUControl {
		protected System.Web.UI.HtmlControls.HtmlGenericControl	tab1;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	tab2;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	tab3;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	tab4;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	tab5;
		protected System.Web.UI.WebControls.LinkButton		ln1;
		protected System.Web.UI.WebControls.LinkButton		ln2;
		protected System.Web.UI.WebControls.LinkButton		ln3;
		protected System.Web.UI.WebControls.LinkButton		ln4;
		protected System.Web.UI.WebControls.LinkButton		ln5;
		protected System.Web.UI.WebControls.LinkButton		ln6;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	tab6;

		private void Page_Load(object sender, System.EventArgs e) {
		}

		private void tabs_PreRender(object sender, System.EventArgs e) {
			switch (CurrentLevelMode)
			{
				// DomainAdmin and ResellerAdmin show the same pair of tabs, tab1 and tab6. A
				// Customer sees no tabs, and levels that are not listed keep their markup
				// visibility.
				case UserLevels.DomainAdmin:
					HideAll();
					tab1.Visible = true;
					tab6.Visible = true;
					break;

				case UserLevels.ResellerAdmin:
					HideAll();
					tab1.Visible = true;
					tab6.Visible = true;
					break;

				case UserLevels.CustomerAdmin:
					// When the mode matches the user's actual level, only tab3 remains. When
					// CurrentLevel differs from the mode, all six tabs are shown, with no reset
					// first.
					if(CurrentLevel == UserLevels.CustomerAdmin) {
						HideAll();
						tab3.Visible = true;
					} else {
						tab1.Visible = true;
						tab2.Visible = true;
						tab3.Visible = true;
						tab4.Visible = true;
						tab5.Visible = true;
						tab6.Visible = true;
					}
					break;

				case UserLevels.Customer:
					HideAll();
					break;
			}
		} // end event - tabs_PreRender

		/// <summary>
		/// Shared reset for the level cases. The ln link buttons are not changed.
		/// </summary>
		private void HideAll() {
				tab1.Visible = false;
				tab2.Visible = false;
				tab3.Visible = false;
				tab4.Visible = false;
				tab5.Visible = false;
				tab6.Visible = false;
		} // end method - HideAll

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
			this.PreRender += new System.EventHandler(this.tabs_PreRender);
		}
		#endregion

	}

}
