/*
 * Wraps a DataGrid of named items and turns its row commands into typed events carrying the row's
 * name and location. Pages set DataSource, call DataBind and toggle columns by fixed index: 1
 * location, 2 edit, 3 delete, 4 control, and 5 and 6 add and remove users.
 */
namespace WindowsBasedHostingWebClient.ucontrols
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	#region delegates
	/// <summary>
	/// Event data for a grid row: Name comes from cell 0 and Location from cell 1.
	/// </summary>
	public class GridClickArgs : System.EventArgs
	{
        public string Name;
        public string Location;
		public GridClickArgs(string name, string location) : base()
		{
			Name=name;
            Location = location;
		}
	}
	#endregion

	/// <summary>
	///		Summary description for Grid.
	/// </summary>
	public class Grid : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.DataGrid dgMain;
		
		#region events
		/// <summary>
		/// Each event is raised from dgMain_ItemCommand for the matching command name.
		/// </summary>
		public event GridClickHandler EditClick;
		public event GridClickHandler DeleteClick;
		public event GridClickHandler ControlClick;
		public event GridClickHandler AddUsersClick;
		public event GridClickHandler RemoveUsersClick;
		#endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        public object DataSource
        {
            get { return this.dgMain.DataSource; }
            set { dgMain.DataSource = value; }
        }

        public override void DataBind()
        {
            // Binds only the inner grid, so DataSource must be set first.
            dgMain.DataBind();
        }

		public bool ShowLocation
		{
			get
			{
                return dgMain.Columns[1].Visible;
			}
			set
			{
                dgMain.Columns[1].Visible = value;
			}
		}

		public bool ShowEdit
		{
			get
			{
                return dgMain.Columns[2].Visible;
			}
			set
			{
				dgMain.Columns[2].Visible = value;
			}
		}

		public bool ShowControl
		{
			get
			{
                return dgMain.Columns[4].Visible;
			}
			set
			{
				dgMain.Columns[4].Visible = value;
			}
		}
		
		public bool ShowDelete
		{
			get
			{
                return dgMain.Columns[3].Visible;
			}
			set
			{
				dgMain.Columns[3].Visible = value;
			}
		}

		public bool ShowAddRemoveUsers
		{
			get
			{
                return dgMain.Columns[5].Visible;
			}
			set
			{
				// One flag drives both user columns; the getter reports column 5 only.
				dgMain.Columns[5].Visible = value;
				dgMain.Columns[6].Visible = value;
			}
		}

		private void dgMain_ItemCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			// Reads the rendered text of the first two cells, so the name and location columns
			// keep positions 0 and 1.
			string objectName = e.Item.Cells[0].Text;
			string location = e.Item.Cells[1].Text;
			// Command names must match the CommandName set on the grid's buttons; an unmatched
			// name raises no event.
			switch (e.CommandName)
			{
				case "Edit":
					EditClick(this,new GridClickArgs(objectName,location));
					break;
				case "Delete":
					DeleteClick(this,new GridClickArgs(objectName,location));
					break;
				case "Control":
					ControlClick(this,new GridClickArgs(objectName,location));
					break;
				case "AddUsers":
					AddUsersClick(this,new GridClickArgs(objectName, location));
					break;
				case "RemoveUsers":
					RemoveUsersClick(this,new GridClickArgs(objectName, location));
					break;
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
			this.Load += new System.EventHandler(this.Page_Load);
			this.dgMain.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.dgMain_ItemCommand);

		}
		#endregion
	}
}
