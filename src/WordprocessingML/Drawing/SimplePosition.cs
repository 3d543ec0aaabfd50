/*
 * Holds an x and y pair as long values; DrawingAnchor uses it for simplePos, and WrapPolygon uses
 * it for its start and lineTo points.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	public class SimplePosition : Xml.XmlSerializable
	{
		public SimplePosition ()
		{
		}

		[XmlAttribute ("x", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long X {
			get; set;
		}

		[XmlAttribute ("y", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long Y {
			get; set;
		}
	}
}
