using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	/// <summary>
	/// Holds a typed drawing element together with the uri attribute that names its kind.
	/// </summary>
	[XmlRoot ("graphicData", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class GraphicData : Xml.XmlSerializable
	{
		[Xml.Optional]
		[XmlAttribute ("uri", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string Uri {
			get;
			set;
		}

		[XmlElement ("")]
		public object DrawingElement {
			get;
			set;
		}

		public override void ReadXml (XmlReader reader)
		{
			// Only the first attribute is read. The code assumes it is uri.
			if (reader.HasAttributes)
				Uri = reader.GetAttribute (0);
			// An empty graphicData has no child to read, and the next node is not its own.
			if (reader.IsEmptyElement)
				return;

			// Moves past the start tag and any whitespace, onto the first child element.
			reader.Read ();
			while (reader.NodeType == XmlNodeType.Whitespace)
				reader.Read ();

			// Picks the first type in this assembly whose XmlRoot name matches the child's local
			// name. The namespace is not compared.
			var t = GetType ().Assembly.GetTypes ()
                .FirstOrDefault(
                	e => e.GetCustomAttributes(typeof(XmlRootAttribute),false).Length > 0 &&
						 (e.GetCustomAttributes(typeof(XmlRootAttribute),false)[0] as XmlRootAttribute).ElementName == reader.LocalName
				);
			// When no type matches, DrawingElement stays null and the child is skipped.
			if (t != null)  {
				DrawingElement = Assembly.GetExecutingAssembly ().CreateInstance (t.ToString ());
				(DrawingElement as Xml.XmlSerializable).ReadXml (reader);
			} else
				reader.Skip ();
		}
	}
}
