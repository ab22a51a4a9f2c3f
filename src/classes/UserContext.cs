/*
 * Signs in to the managed hosting service with the stored account and asks for the caller's UI
 * roles under the configured hosting path. It maps the first role element onto a new User.
 */
namespace WindowsBasedHostingWebClient.classes
{
	using System;
	using System.Net;
	using System.Xml;
	using System.Configuration;
	using WindowsBasedHostingWebClient.MH;

	/// <summary>
	/// Builds the User of a signed-in account from the service's UI roles.
	/// </summary>
	public class UserContext
	{
		private string _user;
		private string _password;

		public UserContext(string user, string password)
		{
			_user = user;
			_password = password;
		}

		public User GetContext()
		{
			ManagedHosting proxy = new ManagedHosting();
			proxy.Credentials = new NetworkCredential(_user, _password);

			string err;
			string xml = proxy.GetCallerUiRoles(ConfigurationSettings.AppSettings["HostingPath"], 
				BasePage.PreferredDC, true, out err);
			// A non-empty error from the service becomes an exception, so no User is returned.
			if (err != null && err != string.Empty)
			{
				throw new ApplicationException("Role retrieval failed: " + err);
			}

			//<roles><role name="ResellerAdmin" reseller="contoso" customer=""/></roles>
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			// The reply must contain a roles/role element, and only the first one is read.
			XmlElement role = (XmlElement) doc.SelectSingleNode("roles/role");

			User objUser = new User();
			// The name attribute must match a UserLevels member exactly, case included, or
			// Enum.Parse throws. CurrentLevel starts equal to UserLevel.
			objUser.UserLevel = (UserLevels) Enum.Parse(typeof(UserLevels), role.GetAttribute("name"));
			objUser.CurrentLevel = objUser.UserLevel;
			objUser.Reseller = role.GetAttribute("reseller");
			objUser.Customer = role.GetAttribute("customer");
			return objUser;
		}
	}
}
