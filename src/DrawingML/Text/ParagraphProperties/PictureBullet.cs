/*
 * Image bullet buBlip: as an ITextBullet it fills ParagraphProperties.TextBullet and carries the
 * picture as one Blip child.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DocumentFormat.OpenXml.Lite.DrawingML.Types;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("buBlip", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class PictureBullet : XmlSerializable, ITextBullet
	{
		/// <summary>
		/// Has no Optional marker, unlike most members in this namespace.
		/// </summary>
		[XmlElement("blip", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		public Blip Blip
		{
			get;
			set;
		}
	}
}
