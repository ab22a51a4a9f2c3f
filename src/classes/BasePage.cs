/*
 * Serves as the base for the hosting pages. It reads settings from application configuration,
 * takes the reseller and customer from session, and builds LDAP container paths by prefixing OU or
 * CN parts onto the configured hosting path. It also wraps the plan queries and plan changes on
 * the provisioning proxy. Each proxy call gets a new WindowsBasedHosting carrying the signed-in
 * user's credentials, and each reply passes through GetResponseError before use. The plan request
 * methods return their outcome through ref parameters that the calling page then displays.
 */
namespace WindowsBasedHostingWebClient.classes
{
	using System;
	using System.Configuration;
	using System.Data;
	using System.Net;
	using System.Web;
	using System.Web.UI;
	using System.Xml;
	using WindowsBasedHostingWebClient.WBH;

	/// <summary>
	/// Base of the pages: settings, session context, container paths and plan helpers.
	/// </summary>
	public class BasePage : Page
	{
		#region constants
		/// <summary>
		/// These names are used both to build the DataSet and to index it. The two site table names
		/// must equal the serviceType text in the service reply, or sites are not filed.
		/// </summary>
		protected const string TABLE_PLANS = "Plans";
		protected const string TABLE_WEB = "WebHosting";
		protected const string TABLE_SHAREPOINT = "SharepointHosting";
		protected string mpsResponseHeaderLabel = "Response from the provisioning server:";
		protected string ErrorMessage = "The request failed.";
		protected string SuccessMessage = "The request completed successfully.";
		#endregion

		#region settings
		public static string PreferredDC
		{
			get { return ConfigurationSettings.AppSettings["PreferredDC"]; }
		}

		public bool ShowXMLResponse
		{
			// Only the exact lowercase text "true" turns the raw reply display on. Any other
			// value, or a missing key, leaves it off.
			get { return ConfigurationSettings.AppSettings["ShowXMLResponse"] == "true"; }
		}
		#endregion

		#region session context
		public string CurrentReseller
		{
			// Null when the session holds no reseller, which GetContainer treats like empty.
			get { return (string) Session["Reseller"]; }
		}

		public string CurrentCustomer
		{
			get { return (string) Session["Customer"]; }
		}

		public NetworkCredential GetCredentials()
		{
			// Both values come from the request's server variables. The password is only present
			// when the server authenticates with a scheme that exposes it, such as Basic
			// authentication.
			string pass = Request.ServerVariables["AUTH_PASSWORD"];
			string user = Request.ServerVariables["AUTH_USER"];
			return new NetworkCredential(user, pass);
		}
		#endregion

		#region responses
		/// <summary>
		/// The description of response/errorContext, empty when there is none.
		/// </summary>
		public static string GetResponseError(string xml)
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, external entities and DTD references in the reply are not fetched.
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			// Only the first errorContext directly under the root response element counts, and a
			// reply without one counts as success.
			XmlElement err = (XmlElement) doc.SelectSingleNode("response/errorContext");
			if (err == null)
				return string.Empty;
			return err.GetAttribute("description");
		}
		#endregion

		#region container paths
		public string GetContainer()
		{
			return ConfigurationSettings.AppSettings["HostingPath"];
		}

		public string GetContainer(string reseller)
		{
			if (reseller == null || reseller == string.Empty)
				return GetContainer();
			return "LDAP://OU=" + reseller + "," + GetContainer().Substring(7);
		}

		public string GetContainer(string customer, string reseller)
		{
			// A missing customer or reseller falls back one level. With customer C1 and no
			// reseller, the result is the bare hosting path.
			if (customer == null || customer == string.Empty || reseller == null || reseller == string.Empty)
				return GetContainer(reseller);
			return "LDAP://OU=" + customer + "," + GetContainer(reseller).Substring(7);
		}

		public string BuildLdapPath(string user, string customer, string reseller)
		{
			return "LDAP://CN=" + user + "," + GetContainer(customer, reseller).Substring(7);
		}

		public string BuildRLdapPath(string user, string reseller)
		{
			return "LDAP://CN=" + user + "," + GetContainer(reseller).Substring(7);
		}
		#endregion

		#region data
		public DataSet GetTopLevelDomains()
		{
			DataSet ds = new DataSet();
			ds.ReadXml(Server.MapPath("~/TopLevelDomains.xml"));
			return ds;
		}

		/// <summary>
		/// The customer's plans, and its web and SharePoint sites; null when the service refuses.
		/// </summary>
		public DataSet GetCustomerPlans(string container)
		{
			WindowsBasedHosting proxy = new WindowsBasedHosting();
			proxy.Credentials = GetCredentials();
			// Both queries run before either reply is checked. An error in either makes the method
			// return null, so callers must handle null.
			string plansXML = proxy.QueryCustomerPlans(container, PreferredDC, true);
			string servicesXML = proxy.QueryServicesByCustomer(container, PreferredDC, true);
			if (GetResponseError(plansXML).Length > 0 || GetResponseError(servicesXML).Length > 0)
				return null;

			DataSet ds = new DataSet();
			DataTable plans = ds.Tables.Add(TABLE_PLANS);
			plans.Columns.Add("Name");
			plans.Columns.Add("Description");
			plans.Columns.Add("Type");
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(plansXML);
			foreach (XmlNode plan in doc.SelectNodes("response/data/servicePlans/plan"))
			{
				// Each plan must have planName, planDescription and planType children.
				// SelectSingleNode gives null for a missing one, and the row cannot be built.
				plans.Rows.Add(new object[] {plan.SelectSingleNode("planName").InnerText,
					plan.SelectSingleNode("planDescription").InnerText,
					plan.SelectSingleNode("planType").InnerText});
			}

			//sites by service type
			foreach (string table in new string[] {TABLE_WEB, TABLE_SHAREPOINT})
			{
				DataTable sites = ds.Tables.Add(table);
				sites.Columns.Add("Name");
				sites.Columns.Add("Location");
			}
			// The same document is reused: LoadXml replaces the plans reply with the services
			// reply.
			doc.LoadXml(servicesXML);
			foreach (XmlNode service in doc.SelectNodes("response/data/services/service"))
			{
				DataTable sites = ds.Tables[service.SelectSingleNode("serviceType").InnerText];
				// Services whose type names no table in the set are skipped.
				if (sites != null)
				{
					sites.Rows.Add(new object[] {service.SelectSingleNode("name").InnerText,
						service.SelectSingleNode("location").InnerText});
				}
			}
			return ds;
		}

		/// <summary>
		/// The description of the customer's plan of this type, empty when none.
		/// </summary>
		public string GetPlanName(DataSet ds, string planType)
		{
			return GetPlanColumn(ds, planType, "Description");
		}

		/// <summary>
		/// The name of the customer's plan of this type, empty when none.
		/// </summary>
		public string GetPlanValue(DataSet ds, string planType)
		{
			return GetPlanColumn(ds, planType, "Name");
		}

		private string GetPlanColumn(DataSet ds, string planType, string column)
		{
			if (ds == null)
				return string.Empty;
			foreach (DataRow row in ds.Tables[TABLE_PLANS].Rows)
			{
				// The first row whose Type equals planType wins, and the string comparison is
				// exact, case included.
				if ((string) row["Type"] == planType)
					return (string) row[column];
			}
			return string.Empty;
		}
		#endregion

		#region plan requests
		/// <summary>
		/// When ShowXMLResponse is on, response must already hold an XmlDocument, because Report
		/// loads into it rather than creating one.
		/// </summary>
		public void AddPlan(string planName, string container, ref XmlDocument response, 
			ref string msg, ref string err, ref string done)
		{
			WindowsBasedHosting proxy = new WindowsBasedHosting();
			proxy.Credentials = GetCredentials();
			string sXML = proxy.AddCustomerToPlan(container, planName, PreferredDC, true);
			Report(sXML, ref response, ref msg, ref err, ref done);
		}

		public void ChangePlan(string newPlanName, string oldPlanName, string container, 
			ref XmlDocument response, ref string msg, ref string err, ref string done)
		{
			WindowsBasedHosting proxy = new WindowsBasedHosting();
			proxy.Credentials = GetCredentials();
			string sXML = proxy.ChangeCustomerPlan(container, oldPlanName, newPlanName, PreferredDC, true);
			Report(sXML, ref response, ref msg, ref err, ref done);
		}

		public void RemovePlan(string planName, string container, ref XmlDocument response, 
			ref string msg, ref string err, ref string done)
		{
			WindowsBasedHosting proxy = new WindowsBasedHosting();
			proxy.Credentials = GetCredentials();
			string sXML = proxy.RemoveCustomerFromPlan(container, planName, PreferredDC, true);
			Report(sXML, ref response, ref msg, ref err, ref done);
		}

		/// <summary>
		/// Reports a reply as the pages' submit handlers do.
		/// </summary>
		private void Report(string sXML, ref XmlDocument response, 
			ref string msg, ref string err, ref string done)
		{
			if (ShowXMLResponse)
			{
				// msg is overwritten with the header only when the raw reply is shown. Otherwise
				// the error text below is appended to whatever msg already held.
				msg = mpsResponseHeaderLabel;
				response.LoadXml(sXML);
			}

			if (GetResponseError(sXML).Length > 0)
			{
				err = ErrorMessage;
				msg += "<br>Error: " + HttpUtility.HtmlEncode(GetResponseError(sXML));
			}
			else
			{
				// err and done are each set only on their own branch, so the caller sees the other
				// one as it passed it in.
				done = SuccessMessage;
			}
		}
		#endregion
	}
}
