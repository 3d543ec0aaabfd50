using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	/// <summary>
	/// Non-visual properties of a picture (pic:nvPicPr): its id and name, then the empty picture
	/// properties.
	/// </summary>
	[XmlRoot ("nvPicPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
	public class PictureNonVisualProperties : Xml.XmlSerializable
	{
		public PictureNonVisualProperties ()
		{
			PictureProperties = new EmptyElement ();
		}

		[XmlElement ("cNvPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
		public NonVisualProperties Properties {
			get; set;
		}

		[XmlElement ("cNvPicPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
		public EmptyElement PictureProperties {
			get; set;
		}
	}
}
