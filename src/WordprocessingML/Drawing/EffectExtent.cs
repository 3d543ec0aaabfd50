/*
 * Maps effectExtent, four long values l, t, r and b for the drawing's left, top, right and bottom
 * edges.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("effectExtent", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class EffectExtent : Xml.XmlSerializable
	{
		/// <summary>
		/// The edges are signed long, so negative values fit as well as positive ones.
		/// </summary>
		[XmlAttribute ("l", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long LeftEdge {
			get;
			set;
		}

		[XmlAttribute ("t", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long TopEdge {
			get;
			set;
		}

		[XmlAttribute ("r", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long RightEdge {
			get;
			set;
		}

		[XmlAttribute ("b", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long BottomEdge {
			get;
			set;
		}
	}
}
