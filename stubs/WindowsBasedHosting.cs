// Stand-in of the provisioning server's WindowsBasedHosting service: organizations, users, plans,
// web and SharePoint sites, DNS zones and records and database files, kept by Store.
namespace ProvisioningStub
{
	using System;
	using System.Security;
	using System.Text;
	using System.Web.Services;
	using System.Xml;

	[WebService(Namespace="http://provisioning.microsoft.com/webservices")]
	public class WindowsBasedHosting : WebService
	{
		#region helpers
		private static string Text(string tag, string value)
		{
			return "<" + tag + ">" + SecurityElement.Escape(value) + "</" + tag + ">";
		}

		private static XmlElement CatalogPlan(string name)
		{
			return Store.Existing((XmlElement) Store.Root.SelectSingleNode("plans"), "plan", name, "The plan");
		}

		private static string PlanXml(XmlElement plan)
		{
			return "<plan>" + Text("planName", plan.GetAttribute("name")) + Text("planDescription", plan.GetAttribute("description"))
				+ Text("planType", plan.GetAttribute("type")) + Text("planStatus", plan.GetAttribute("status"))
				+ Text("categoryName", plan.GetAttribute("category")) + "</plan>";
		}

		/// <summary>
		/// The customer's plan of this type, or null.
		/// </summary>
		private static XmlElement HeldPlan(XmlElement org, string planType)
		{
			foreach (XmlElement held in org.SelectNodes("plan"))
			{
				if (CatalogPlan(held.GetAttribute("name")).GetAttribute("type") == planType)
					return held;
			}
			return null;
		}

		private static XmlElement EnabledPlan(string name)
		{
			XmlElement plan = CatalogPlan(name);
			if (plan.GetAttribute("status") != "Enabled")
				Store.Refuse("The plan " + name + " is not enabled.");
			return plan;
		}

		private static XmlElement Service(XmlElement org, string type, string name, string what)
		{
			XmlElement service = Store.Existing(org, "service", name, what);
			if (service.GetAttribute("type") != type)
				Store.Refuse(what + " " + name + " does not exist.");
			return service;
		}

		private static string Property(string properties, string name)
		{
			if (properties == null || properties == string.Empty)
				return string.Empty;
			XmlNode prop = Store.Parse(properties, "The property list").SelectSingleNode("properties/property[@name='" + name + "']");
			return prop == null ? string.Empty : prop.InnerText.Trim();
		}

		private static XmlNodeList Users(string users)
		{
			Store.Require(users, "The user list");
			XmlNodeList list = Store.Parse(users, "The user list").SelectNodes("users/user/userPrincipalName");
			if (list.Count == 0)
				Store.Refuse("The user list is empty.");
			return list;
		}
		#endregion

		#region plans
		[WebMethod]
		public string QueryPlans(string planType, string planStatus, string categoryName, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				StringBuilder plans = new StringBuilder("<servicePlans>");
				foreach (XmlElement plan in Store.Root.SelectNodes("plans/plan"))
				{
					if ((planType == null || planType == string.Empty || plan.GetAttribute("type") == planType)
						&& (planStatus == null || planStatus == string.Empty || plan.GetAttribute("status") == planStatus)
						&& (categoryName == null || categoryName == string.Empty || plan.GetAttribute("category") == categoryName))
						plans.Append(PlanXml(plan));
				}
				return plans.Append("</servicePlans>").ToString();
			});
		}

		[WebMethod]
		public string QueryCustomerPlans(string container, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				StringBuilder plans = new StringBuilder("<servicePlans>");
				foreach (XmlElement held in Store.Container(container).SelectNodes("plan"))
					plans.Append(PlanXml(CatalogPlan(held.GetAttribute("name"))));
				return plans.Append("</servicePlans>").ToString();
			});
		}

		[WebMethod]
		public string QueryServicesByCustomer(string container, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				StringBuilder services = new StringBuilder("<services>");
				foreach (XmlElement service in Store.Container(container).SelectNodes("service"))
				{
					services.Append("<service>" + Text("serviceType", service.GetAttribute("type")) + Text("name", service.GetAttribute("name"))
						+ Text("location", service.GetAttribute("location")) + "</service>");
				}
				return services.Append("</services>").ToString();
			});
		}

		[WebMethod]
		public string AddCustomerToPlan(string container, string planName, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				XmlElement plan = EnabledPlan(planName);
				if (HeldPlan(org, plan.GetAttribute("type")) != null)
					Store.Refuse("The customer already has a " + plan.GetAttribute("type") + " plan.");
				return Store.Add(org, "plan", "The plan", "name", plan.GetAttribute("name")).OuterXml;
			});
		}

		[WebMethod]
		public string ChangeCustomerPlan(string container, string oldPlanName, string newPlanName, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				XmlElement held = Store.Existing(org, "plan", oldPlanName, "The customer's plan");
				XmlElement plan = EnabledPlan(newPlanName);
				if (plan.GetAttribute("type") != CatalogPlan(oldPlanName).GetAttribute("type"))
					Store.Refuse("The plan " + newPlanName + " is not of the type of " + oldPlanName + ".");
				held.SetAttribute("name", plan.GetAttribute("name"));
				return held.OuterXml;
			});
		}

		[WebMethod]
		public string RemoveCustomerFromPlan(string container, string planName, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				XmlElement held = Store.Existing(org, "plan", planName, "The customer's plan");
				string type = CatalogPlan(planName).GetAttribute("type");
				if (org.SelectSingleNode("service[@type='" + type + "']") != null)
					Store.Refuse("The plan " + planName + " still has " + type + " services.");
				org.RemoveChild(held);
				return held.OuterXml;
			});
		}
		#endregion

		#region organizations and users
		[WebMethod]
		public string CreateResellerOrganization(string name, string container, string description, string propertyXml, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				Store.Parse(propertyXml, "The property list");
				return Store.Add(org, "org", "The organization", "name", name, "description", description).OuterXml;
			});
		}

		/// <summary>
		/// This stub only records an account element in its store and ignores the password and most
		/// name fields. The real service creates an Active Directory user from them.
		/// </summary>
		[WebMethod]
		public string CreateUser(string container, string userPrincipalName, string password, string preferredDomainController, string samAccountName, string givenName, string sn, string initials, string displayName, string description, string propertyXml, string isAdmin, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				Store.Require(userPrincipalName, "The user principal name");
				Store.Require(password, "The password");
				Store.Parse(propertyXml, "The property list");
				if (Store.Account(userPrincipalName) != null)
					Store.Refuse("The user " + userPrincipalName + " already exists.");
				string level = "Customer";
				if (isAdmin == "1" && Store.Depth(org) == 1)
					level = "ResellerAdmin";
				else if (isAdmin == "1" && Store.Depth(org) == 2)
					level = "CustomerAdmin";
				return Store.Add(org, "user", "The user", "name", userPrincipalName, "level", level, "displayName", displayName).OuterXml;
			});
		}

		/// <summary>
		/// user is LDAP://CN=&lt;UPN or its part before @&gt;,&lt;container&gt;
		/// </summary>
		[WebMethod]
		public string DeleteUser(string user, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				Store.Require(user, "The user");
				string dn = user.StartsWith("LDAP://") ? user.Substring(7) : user;
				int comma = dn.IndexOf(',');
				if (!dn.StartsWith("CN=") || comma < 0)
					Store.Refuse("The user path " + user + " is not valid.");
				string cn = dn.Substring(3, comma - 3);
				XmlElement org = Store.Container(dn.Substring(comma + 1));
				foreach (XmlElement account in org.SelectNodes("user"))
				{
					string upn = account.GetAttribute("name");
					if (string.Compare(upn, cn, true) == 0 || string.Compare(upn.Split('@')[0], cn, true) == 0)
					{
						org.RemoveChild(account);
						return account.OuterXml;
					}
				}
				Store.Refuse("The user " + cn + " does not exist.");
				return null;
			});
		}
		#endregion

		#region web sites
		/// <summary>
		/// This stub keeps only the name, server, auto-start flag, size and bindings. The real
		/// service uses the other arguments, such as the root paths and FTP site name, to set up
		/// the site on the web server.
		/// </summary>
		[WebMethod]
		public string CreateCustomerWebSite(string container, string webServerName, string webRootShare, string webRootPath, string serverBindings, string webSiteName, string preferredDomainController, string serverAutoStart, string extensionInstall, string anonymousPassword, string logChange, string webDirectoryName, string logDirectoryName, string uncPassword, string factoryType, string serverComment, string algorithm, string alternateAlgorithm, string ftpSiteName, string megaBytes, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				if (HeldPlan(org, "WebHosting") == null)
					Store.Refuse("The customer has no WebHosting plan.");
				Store.Require(webServerName, "The web server name");
				Store.Require(serverBindings, "The server bindings");
				Store.Parse(serverBindings, "The server bindings");
				return Store.Add(org, "service", "The web site", "name", webSiteName, "type", "WebHosting", "location", webServerName,
					"state", serverAutoStart == "1" ? "Started" : "Stopped", "megaBytes", megaBytes, "serverBindings", serverBindings).OuterXml;
			});
		}

		[WebMethod]
		public string ModifyCustomerWebSite(string container, string webSiteName, string serverComment, string preferredDomainController, string serverAutoStart, string anonymousPassword, string uncPassword, string serverBindings, string algorithm, string alternateAlgorithm, string megaBytes, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement site = Service(Store.Container(container), "WebHosting", webSiteName, "The web site");
				if (serverBindings != null && serverBindings != string.Empty)
				{
					Store.Parse(serverBindings, "The server bindings");
					site.SetAttribute("serverBindings", serverBindings);
				}
				if (megaBytes != null && megaBytes != string.Empty)
					site.SetAttribute("megaBytes", megaBytes);
				return site.OuterXml;
			});
		}

		/// <summary>
		/// Deletion here only removes the site's element from the store. The real service also
		/// removes the site from its web server.
		/// </summary>
		[WebMethod]
		public string DeleteCustomerWebSite(string container, string webSiteName, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				return org.RemoveChild(Service(org, "WebHosting", webSiteName, "The web site")).OuterXml;
			});
		}

		/// <summary>
		/// This stub only changes a state attribute in its store. The real service starts or stops
		/// the site on its IIS web server.
		/// </summary>
		[WebMethod]
		public string ControlCustomerWebSite(string container, string webSiteName, string action, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement site = Service(Store.Container(container), "WebHosting", webSiteName, "The web site");
				if (action != "Start" && action != "Stop")
					Store.Refuse("The action must be Start or Stop.");
				site.SetAttribute("state", action == "Start" ? "Started" : "Stopped");
				return site.OuterXml;
			});
		}
		#endregion

		#region DNS
		/// <summary>
		/// No zone is created on a DNS server here, unlike the real service; only a store entry is
		/// added.
		/// </summary>
		[WebMethod]
		public string CreateDNSZone(string container, string preferredDomainController, string identifier, string login, string password, string zoneName, string zoneType, string dataFileName, string commitMode, string adminEmailName, string description, string properties, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				if (zoneType != "Primary" && zoneType != "Secondary")
					Store.Refuse("The zone type must be Primary or Secondary.");
				string master = Property(properties, "IpAddr");
				if (zoneType == "Secondary" && master == string.Empty)
					Store.Refuse("A secondary zone needs the IpAddr of its master.");
				return Store.Add(org, "service", "The zone", "name", zoneName, "type", "DNSHosting", "location", zoneType, "master", master).OuterXml;
			});
		}

		[WebMethod]
		public string CreateResourceRecord(string container, string preferredDomainController, string identifier, string login, string password, string name, string recordType, string commitMode, string recordClass, string ttl, string properties, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				Store.Require(recordType, "The record type");
				XmlElement zone = Service(org, "DNSHosting", Property(properties, "ContainerName"), "The zone");
				string owner = Property(properties, "OwnerName");
				Store.Require(owner, "The owner name");
				XmlElement record = (XmlElement) zone.AppendChild(zone.OwnerDocument.CreateElement("record"));
				record.SetAttribute("type", recordType);
				record.InnerXml = Store.Parse(properties, "The property list").DocumentElement.OuterXml;
				return record.OuterXml;
			});
		}
		#endregion

		#region data
		/// <summary>
		/// This stub records only the logical name and size. The real service changes the SQL
		/// Server database file itself.
		/// </summary>
		[WebMethod]
		public string ModifyCustomerDatabaseFile(string container, string databaseName, string preferredDomainController, string logicalName, string userName, string userPassword, string megaBytes, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement database = Service(Store.Container(container), "DataHosting", databaseName, "The database");
				Store.Require(logicalName, "The logical file name");
				database.SetAttribute("logicalName", logicalName);
				if (megaBytes != null && megaBytes != string.Empty)
					database.SetAttribute("megaBytes", megaBytes);
				return database.OuterXml;
			});
		}
		#endregion

		#region SharePoint
		/// <summary>
		/// webName is ignored in this stub, and members are only listed in the store. The real
		/// service grants the users the role on the SharePoint site.
		/// </summary>
		[WebMethod]
		public string AddUsersToSharepointSiteRole(string container, string siteName, string webName, string roleName, string users, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement site = Service(Store.Container(container), "SharepointHosting", siteName, "The site");
				Store.Require(roleName, "The role name");
				XmlElement role = Store.Child(site, "role", roleName);
				if (role == null)
					role = Store.Add(site, "role", "The role", "name", roleName);
				foreach (XmlNode upn in Users(users))
					Store.Add(role, "member", "The user", "name", upn.InnerText);
				return role.OuterXml;
			});
		}

		[WebMethod]
		public string RemoveUsersFromSharepointSiteRole(string container, string siteName, string webName, string roleName, string users, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement site = Service(Store.Container(container), "SharepointHosting", siteName, "The site");
				XmlElement role = Store.Existing(site, "role", roleName, "The role");
				foreach (XmlNode upn in Users(users))
				{
					XmlElement member = Store.Child(role, "member", upn.InnerText);
					if (member == null)
						Store.Refuse("The user " + upn.InnerText + " is not in the role " + roleName + ".");
					role.RemoveChild(member);
				}
				return role.OuterXml;
			});
		}

		/// <summary>
		/// Only the store entry is removed here. The real service deletes the SharePoint site
		/// itself.
		/// </summary>
		[WebMethod]
		public string DeleteCustomerSharepointSite(string container, string siteName, string preferredDomainController, bool sendCredentials)
		{
			return Store.Run(delegate
			{
				XmlElement org = Store.Container(container);
				return org.RemoveChild(Service(org, "SharepointHosting", siteName, "The site")).OuterXml;
			});
		}
		#endregion
	}
}
