/*
 * Maps the drawingml graphic element, a wrapper whose single graphicData child is read as
 * GraphicData, where the drawing content itself is resolved.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("graphic", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class Graphic : Xml.XmlSerializable
	{
		public Graphic ()
		{
		}

		[XmlElement ("graphicData", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
		public GraphicData Data {
			get; set;
		}
	}
}
