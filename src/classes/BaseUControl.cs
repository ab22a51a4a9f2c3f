namespace WindowsBasedHostingWebClient.classes
{
	using System;
	using System.Web;
	using System.Web.UI;

	/// <summary>
	/// Base of the user controls that follow the signed-in user's level.
	/// </summary>
	public class BaseUControl : UserControl
	{
		/// <summary>
		/// The level the session's user is acting at.
		/// </summary>
		public UserLevels CurrentLevelMode
		{
			get { return ((User) Session["User"]).CurrentLevel; }
		}

		/// <summary>
		/// The session's user's own level.
		/// </summary>
		public static UserLevels CurrentLevel
		{
			get { return ((User) HttpContext.Current.Session["User"]).UserLevel; }
		}
	}
}
