/*
 * Maps the cNvGraphicFramePr element of an anchor; the class declares no attributes or child
 * elements of its own.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("cNvGraphicFramePr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class GraphicFrameProperties : Xml.XmlSerializable
	{
	}
}
