// Stand-in of the provisioning server's ManagedHosting service: the caller's UI role.
namespace ProvisioningStub
{
	using System;
	using System.Security;
	using System.Web.Services;
	using System.Xml;

	[WebService(Namespace="http://provisioning.microsoft.com/webservices")]
	public class ManagedHosting : WebService
	{
		/// <summary>
		/// &lt;roles&gt;&lt;role name="ResellerAdmin" reseller="contoso" customer=""/&gt;&lt;/roles&gt;
		/// </summary>
		[WebMethod]
		public string GetCallerUiRoles(string hostingPath, string preferredDomainController, bool sendCredentials, out string errorReturn)
		{
			string caller = User.Identity.Name;
			string roles = string.Empty;
			string reply = Store.Run(delegate
			{
				XmlElement user = Store.Account(caller);
				if (user == null)
					Store.Refuse("Unknown caller: " + caller);
				XmlElement org = (XmlElement) user.ParentNode;
				string reseller = string.Empty, customer = string.Empty;
				if (Store.Depth(org) == 2)
				{
					customer = org.GetAttribute("name");
					org = (XmlElement) org.ParentNode;
				}
				if (Store.Depth(org) == 1)
					reseller = org.GetAttribute("name");
				roles = "<roles><role name=\"" + user.GetAttribute("level") + "\" reseller=\"" + SecurityElement.Escape(reseller)
					+ "\" customer=\"" + SecurityElement.Escape(customer) + "\"/></roles>";
				return string.Empty;
			});
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(reply);
			XmlElement err = (XmlElement) doc.SelectSingleNode("response/errorContext");
			errorReturn = err == null ? string.Empty : err.GetAttribute("description");
			return roles;
		}
	}
}
