/*
 * Maps the extent element's cx and cy attributes to two long properties.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("extent", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class Extent : Xml.XmlSerializable
	{
		public Extent ()
		{
		}

		/// <summary>
		/// ExtentLength holds cx and ExtentWidth holds cy; the attribute names, not the property
		/// names, set this mapping.
		/// </summary>
		[XmlAttribute ("cx", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long ExtentLength {
			get;
			set;
		}

		[XmlAttribute ("cy", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long ExtentWidth {
			get;
			set;
		}
	}
}
