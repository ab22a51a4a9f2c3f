/*
 * Exposes the selected text of two drop-down lists as string properties, so a host page can read
 * them or preset them by item text.
 */
namespace WindowsBasedHostingWebClient.ucontrols
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	///	Summary description for algorithm.
	/// </summary>
	public class algorithm : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.RequiredFieldValidator valAlgo;
		protected System.Web.UI.WebControls.DropDownList drpAlgo;
		protected System.Web.UI.WebControls.DropDownList drpAlt;

		public string Algorithm
		{
			get
			{
				return drpAlgo.SelectedItem.Text;
			}
			set
			{
				// FindByText returns null when no item has that text, IndexOf then gives -1, and
				// setting SelectedIndex to -1 clears the selection instead of throwing.
				drpAlgo.SelectedIndex = drpAlgo.Items.IndexOf(drpAlgo.Items.FindByText(value));
			}
		}

		public string Alternate
		{
			get
			{
				return drpAlt.SelectedItem.Text;
			}
			set
			{
				// Same lookup as Algorithm: an unknown text clears the selection.
				drpAlt.SelectedIndex = drpAlt.Items.IndexOf(drpAlt.Items.FindByText(value));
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
		}
		#endregion
	}
}
