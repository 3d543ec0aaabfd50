/*
 * Maps an align element under positionH, with its text content parsed as an ST_Align value; it is
 * one choice for IHorizontalPositioningElement.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("align", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class HorizontalAlign : Xml.XmlSerializable, IHorizontalPositioningElement
	{
		[XmlText]
		public ST_Align Value {
			get; set;
		}
	}
}
