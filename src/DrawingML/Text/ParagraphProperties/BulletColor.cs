/*
 * Serializes a bullet's color as a buClr element in the drawing namespace. Its single child is the
 * IColorElement assigned to Color, which stays null until a caller or the deserializer sets it.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	/// <summary>
	/// Specifies the color for the bullet.
	/// </summary>
	[XmlRoot("buClr", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class BulletColor : XmlSerializable, ITextBulletColor
	{
		private IColorElement _color;

		[XmlElement("", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public IColorElement Color
		{
			get { return _color; }
			set { _color = value; }
		}
	}
}
