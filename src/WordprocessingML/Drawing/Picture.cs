using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	/// <summary>
	/// A picture (pic:pic) shown in GraphicData: its non-visual properties, the fill whose blip names
	/// the image part's relationship id, and the shape properties with its size.
	/// </summary>
	[XmlRoot ("pic", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
	public class Picture : Xml.XmlSerializable
	{
		[XmlElement ("nvPicPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
		public PictureNonVisualProperties NonVisualProperties {
			get; set;
		}

		/// <summary>
		/// Blip.EmbeddedPictureReference holds the id returned by CreatePictureElementFor.
		/// </summary>
		[XmlElement ("blipFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
		public BlipFill BlipFill {
			get; set;
		}

		/// <summary>
		/// The transform's extent gives the picture's size in EMUs.
		/// </summary>
		[XmlElement ("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
		public ShapeProperties ShapeProperties {
			get; set;
		}
	}
}
