namespace WindowsBasedHostingWebClient.classes
{
	using System;

	/// <summary>
	/// Signed-in account, kept in Session["User"].
	/// </summary>
	[Serializable]
	public class User
	{
		//the account's own level
		public UserLevels UserLevel;
		//the level the account is acting at
		public UserLevels CurrentLevel;
		public string Reseller = string.Empty;
		public string Customer = string.Empty;
	}
}
