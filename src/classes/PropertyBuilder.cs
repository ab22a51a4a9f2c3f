namespace WindowsBasedHostingWebClient.classes
{
	using System;
	using System.Xml;

	/// <summary>
	/// Builds a property list such as
	/// &lt;properties&gt;&lt;property name="street"&gt;&lt;value&gt;...&lt;/value&gt;&lt;/property&gt;&lt;/properties&gt;
	/// </summary>
	public class PropertyBuilder
	{
		private XmlDocument _doc = new XmlDocument();

		public PropertyBuilder(string rootName)
		{
			_doc.AppendChild(_doc.CreateElement(rootName));
		}

		/// <summary>
		/// Adds one property; an empty value is written only when writeEmpty is true.
		/// </summary>
		public void AddPropertyNode(string nodeName, string valueNodeName, string propertyName, 
			string value, bool writeEmpty)
		{
			if (value == string.Empty && !writeEmpty)
				return;

			XmlElement prop = _doc.CreateElement(nodeName);
			prop.SetAttribute("name", propertyName);
			XmlElement val = _doc.CreateElement(valueNodeName);
			val.InnerText = value;
			prop.AppendChild(val);
			_doc.DocumentElement.AppendChild(prop);
		}

		public string PropertyXML
		{
			get { return _doc.OuterXml; }
		}
	}
}
