// Stand-in of the provisioning server's directory: plain, in memory, started from MPSWS/seed.xml
// and changed only by the requests it serves, until the process ends.
namespace ProvisioningStub
{
	using System;
	using System.Security;
	using System.Web;
	using System.Xml;

	/// <summary>
	/// A request the stand-in refuses; its message is the reply's reason.
	/// </summary>
	public class Refusal : ApplicationException
	{
		public Refusal(string why) : base(why)
		{
		}
	}

	public class Store
	{
		private static XmlDocument _doc;

		public delegate string Operation();

		/// <summary>
		/// Runs one operation on the state; its result becomes the reply's data, a refusal its
		/// errorContext.
		/// </summary>
		public static string Run(Operation op)
		{
			lock (typeof(Store))
			{
				if (_doc == null)
				{
					_doc = new XmlDocument();
					_doc.Load(HttpRuntime.AppDomainAppPath + "seed.xml");
				}
				try
				{
					return "<response><data>" + op() + "</data></response>";
				}
				catch (Refusal r)
				{
					return "<response><errorContext description=\"" + SecurityElement.Escape(r.Message) + "\"/></response>";
				}
			}
		}

		public static XmlElement Root
		{
			get { return _doc.DocumentElement; }
		}

		public static void Refuse(string why)
		{
			throw new Refusal(why);
		}

		public static void Require(string value, string what)
		{
			if (value == null || value.Trim() == string.Empty)
				Refuse(what + " is required.");
		}

		/// <summary>
		/// The organization at LDAP://OU=customer,OU=reseller,&lt;root dn&gt;.
		/// </summary>
		public static XmlElement Container(string path)
		{
			Require(path, "The container");
			string dn = path.StartsWith("LDAP://") ? path.Substring(7) : path;
			string rootDN = Root.GetAttribute("dn");
			if (!dn.EndsWith(rootDN, StringComparison.OrdinalIgnoreCase))
				Refuse("The container " + path + " does not exist.");
			XmlElement org = Root;
			string[] parts = dn.Substring(0, dn.Length - rootDN.Length).Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
			for (int i = parts.Length - 1; i >= 0; i--)
			{
				org = parts[i].StartsWith("OU=") ? Child(org, "org", parts[i].Substring(3)) : null;
				if (org == null)
					Refuse("The container " + path + " does not exist.");
			}
			return org;
		}

		/// <summary>
		/// 0 for the hosting root, 1 for a reseller, 2 for a customer.
		/// </summary>
		public static int Depth(XmlElement org)
		{
			int depth = 0;
			for (XmlNode n = org; n != Root; n = n.ParentNode)
				depth++;
			return depth;
		}

		public static XmlElement Child(XmlElement parent, string tag, string name)
		{
			foreach (XmlNode n in parent.ChildNodes)
			{
				XmlElement el = n as XmlElement;
				if (el != null && el.Name == tag && string.Compare(el.GetAttribute("name"), name, true) == 0)
					return el;
			}
			return null;
		}

		/// <summary>
		/// A child that must exist.
		/// </summary>
		public static XmlElement Existing(XmlElement parent, string tag, string name, string what)
		{
			Require(name, what);
			XmlElement el = Child(parent, tag, name);
			if (el == null)
				Refuse(what + " " + name + " does not exist.");
			return el;
		}

		/// <summary>
		/// A new child with the given attribute names and values, refused when its name is taken.
		/// </summary>
		public static XmlElement Add(XmlElement parent, string tag, string what, params string[] attributes)
		{
			Require(attributes[1], what);
			if (Child(parent, tag, attributes[1]) != null)
				Refuse(what + " " + attributes[1] + " already exists.");
			XmlElement el = _doc.CreateElement(tag);
			for (int i = 0; i < attributes.Length; i += 2)
				el.SetAttribute(attributes[i], attributes[i + 1]);
			parent.AppendChild(el);
			return el;
		}

		/// <summary>
		/// The account with this name anywhere in the directory, or null.
		/// </summary>
		public static XmlElement Account(string upn)
		{
			foreach (XmlElement user in Root.SelectNodes("//user"))
			{
				if (string.Compare(user.GetAttribute("name"), upn, true) == 0)
					return user;
			}
			return null;
		}

		public static XmlDocument Parse(string xml, string what)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.LoadXml(xml);
			}
			catch (XmlException)
			{
				Refuse(what + " is not well-formed XML.");
			}
			return doc;
		}
	}
}
