namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System.Xml.Serialization;
	using DocumentFormat.OpenXml.Lite.Xml;

	/// <summary>
	/// Empty marker buFontTx, typed as ITextBulletColor here even though its name refers to the
	/// font.
	/// </summary>
	[XmlRootAttribute("buFontTx", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class FontFollowText : XmlSerializable, ITextBulletColor
	{
	}
}
