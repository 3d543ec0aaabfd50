/*
 * Empty buClrTx marker; because it implements ITextBulletColor, it can fill
 * ParagraphProperties.TextBulletColor.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System.Xml.Serialization;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("buClrTx", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class FollowText : XmlSerializable, ITextBulletColor
	{
	}
}
