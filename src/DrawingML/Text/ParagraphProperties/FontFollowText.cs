namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System.Xml.Serialization;
	using DocumentFormat.OpenXml.Lite.Xml;

	/// <summary>
	/// Empty marker buFontTx: the bullet takes the typeface of the text.
	/// </summary>
	[XmlRootAttribute("buFontTx", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class FontFollowText : XmlSerializable, ITextBulletTypeface
	{
	}
}
