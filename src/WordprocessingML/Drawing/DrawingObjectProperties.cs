/*
 * Maps the docPr element, which gives a drawing a numeric id and a name, plus an optional
 * description and hidden flag.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("docPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class DrawingObjectProperties : Xml.XmlSerializable
	{
		[XmlAttribute ("id", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public uint Id {
			get;
			set;
		}

		[XmlAttribute ("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string Name {
			get;
			set;
		}

		[XmlAttribute ("descr", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[Xml.Optional]
		public string Description {
			get;
			set;
		}

		/// <summary>
		/// Hidden is a nullable bool, so leaving it unset stays distinct from false.
		/// </summary>
		[XmlAttribute ("hidden", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[Xml.Optional]
		public bool? Hidden {
			get;
			set;
		}
	}
}
