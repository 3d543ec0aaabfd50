using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	/// <summary>
	/// Offset of the drawing from the RelativeFrom frame in EMUs, stored as element text; used in
	/// both positionH and positionV.
	/// </summary>
	[XmlRoot ("posOffset", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class PositionOffset : Xml.XmlSerializable, IHorizontalPositioningElement, IVerticalPositioningElement
	{
		[XmlText]
		public long Value {
			get; set;
		}
	}
}
