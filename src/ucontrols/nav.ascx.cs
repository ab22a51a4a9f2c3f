/*
 * Decides, just before rendering, which menu section and which action rows the navigation control
 * shows. The host page sets DisplayNavItem and HideCreates at any point before PreRender.
 * nav_PreRender then opens one section div and sets row visibility from the user level mode
 * supplied by BaseUControl. Last, it removes the create rows when HideCreates is on. HideAll is
 * the shared reset that most levels call before they turn rows back on.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using WindowsBasedHostingWebClient.classes;

namespace WindowsBasedHostingWebClient.ucontrols {
	public class nav : WindowsBasedHostingWebClient.classes.BaseUControl {

		/// <summary>
		/// Each section pairs a link with a div, and only the div that matches DisplayNavItem is
		/// made visible in PreRender.
		/// </summary>
		protected System.Web.UI.WebControls.LinkButton		lnkGeneral;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	divGeneral;
		protected System.Web.UI.WebControls.LinkButton		lnkWebHosting;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	divWebHosting;
		protected System.Web.UI.WebControls.LinkButton		lnkSharepoint;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	divSharepoint;
		protected System.Web.UI.WebControls.LinkButton		lnkData;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	divData;
		protected System.Web.UI.WebControls.LinkButton		lnkMisc;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	divMisc;
		protected System.Web.UI.HtmlControls.HtmlTable			tblHome;
		/// <summary>
		/// Action rows whose visibility nav_PreRender sets for each user level. HideAll clears each
		/// of them.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlTableRow		trCreateCustomerOrg;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trCreateResellerOrg;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trCreateCustomerUser;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trCreateReselleruser;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trCreateWeb;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trWeb;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trCreateWSS;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trWSS;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trCreateDB;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trData;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trDeleteOrg;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trDeleteUser;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trCreateDNSZone;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trDeleteDNSZone;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trCreateResource;
		protected System.Web.UI.HtmlControls.HtmlTableRow		trDeleteResource;
		protected System.Web.UI.WebControls.LinkButton		lnkDNS;
		protected System.Web.UI.HtmlControls.HtmlGenericControl	divDNS;
	
		public enum NavItems {
			None,
			General,
			WebHosting,
			SharepointHosting,
			DataHosting,
			DNSHosting,
			Misc
		}
		/// <summary>
		/// None matches no case in nav_PreRender, so no section div is touched.
		/// </summary>
		private NavItems _navItem = NavItems.None;

		public NavItems DisplayNavItem {
			get{ return _navItem; }
			set{ _navItem = value; }
		}

		private bool _hideCreates;
		public bool HideCreates {
			set{ _hideCreates = value; }
			get{ return _hideCreates; }
		}

		private void nav_PreRender(object sender, System.EventArgs e) {
			// This only turns a div on. Divs for the other sections keep the visibility they got
			// from markup.
			switch( _navItem ) {
				case NavItems.General:
					divGeneral.Visible = true;
					break;
				case NavItems.WebHosting:
					divWebHosting.Visible = true;
					break;
				case NavItems.SharepointHosting:
					divSharepoint.Visible = true;
					break;
				case NavItems.DataHosting:
					divData.Visible = true;
					break;
				case NavItems.DNSHosting:
					divDNS.Visible = true;
					break;
				case NavItems.Misc:
					divMisc.Visible = true;
					break;
			}
			
			
			// Levels that are not listed leave every row as the markup set it.
			switch (CurrentLevelMode)
			{
				case UserLevels.DomainAdmin:
					HideAll();
					trCreateResellerOrg.Visible = true;
					break;

				case UserLevels.ResellerAdmin:
					HideAll();
					trCreateCustomerOrg.Visible = true;
					trCreateReselleruser.Visible = true;
					trDeleteUser.Visible = true;
					trDeleteOrg.Visible = true;
					break;

				// Unlike the other levels, this case does not call HideAll. It turns on 13 rows,
				// and the three rows it never mentions (create customer org, create reseller org,
				// create reseller user) keep their markup visibility.
				case UserLevels.CustomerAdmin:
					trCreateCustomerUser.Visible = true;
					trDeleteOrg.Visible = true;
					trDeleteUser.Visible = true;
					trCreateWeb.Visible = true;
					trWeb.Visible = true;
					trCreateWSS.Visible = true;
					trWSS.Visible = true;
					trCreateDB.Visible = true;
					trData.Visible = true;
					trCreateDNSZone.Visible = true;
					trDeleteDNSZone.Visible = true;
					trCreateResource.Visible = true;
					trDeleteResource.Visible = true;
					break;

				case UserLevels.Customer:
					HideAll();
					break;
			}

			// Runs after the level switch so that it overrides it. For example, a CustomerAdmin
			// with HideCreates keeps trWeb, trWSS and trData but loses the three create rows. If
			// this ran before the switch, the CustomerAdmin case would turn those rows back on.
			if(_hideCreates) {
				trCreateDB.Visible = false;
				trCreateWeb.Visible = false;
				trCreateWSS.Visible = false;
			}

		} // end method - nav_PreRender

		/// <summary>
		/// Hides all 16 action rows. tblHome and the section divs are not changed.
		/// </summary>
		private void HideAll() {
			trCreateCustomerOrg.Visible = false;
			trCreateResellerOrg.Visible = false;
			trCreateCustomerUser.Visible = false;
			trCreateReselleruser.Visible = false;
			trDeleteOrg.Visible = false;
			trDeleteUser.Visible = false;
			trCreateWeb.Visible = false;
			trWeb.Visible = false;
			trCreateWSS.Visible = false;
			trWSS.Visible = false;
			trCreateDB.Visible = false;
			trData.Visible = false;
			trCreateDNSZone.Visible = false;
			trDeleteDNSZone.Visible = false;
			trCreateResource.Visible = false;
			trDeleteResource.Visible = false;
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
			this.PreRender += new System.EventHandler(this.nav_PreRender);
		}
		#endregion

	}

}
