/*
 * Empty buNone marker; as an ITextBullet it fills ParagraphProperties.TextBullet, the same slot
 * PictureBullet uses.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System.Xml.Serialization;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("buNone", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class NoBullet : XmlSerializable, ITextBullet
	{
	}
}
