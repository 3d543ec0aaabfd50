/*
 * Maps the WordprocessingML drawing element that a run can hold, with one anchor child from the
 * wordprocessingDrawing namespace read into a DrawingAnchor.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("drawing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class Drawing : Xml.XmlSerializable, IRunElement
	{
		[XmlElement ("anchor", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public DrawingAnchor Anchor {
			get; set;
		}
	}
}
