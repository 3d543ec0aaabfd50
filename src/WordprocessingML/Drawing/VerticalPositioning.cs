/*
 * Maps positionV: relativeFrom names what the vertical position is measured from, and one child
 * that implements IVerticalPositioningElement, such as VericalAlign, gives the position.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("positionV", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class VerticalPositioning : Xml.XmlSerializable
	{
		[XmlAttribute ("relativeFrom", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ST_RelFromV RelativeFrom {
			get; set;
		}
		/// <summary>
		/// The element name is empty; the child's concrete type declares its own root name.
		/// </summary>
		[XmlElement ("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public IVerticalPositioningElement Element {
			get; set;
		}
	}
}
