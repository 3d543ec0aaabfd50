using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	/// <summary>
	/// Specifies that a standard character glyph shall be used for the bullet character. 
	/// The DrawingML framework does not interpret the meaning of a standard character 
	/// glyph or apply any specific range check, but simply passes the value onto the 
	/// target application in the Char attribute.
	/// </summary>
	[XmlRoot("buChar", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class CharacterBullet : XmlSerializable, ITextBullet
	{
		/// <summary>
		/// Passed on as written, with no length or range check, as the summary describes.
		/// </summary>
		private string _character;

		/// <summary>
		/// Required attribute with no default; it stays null until set.
		/// </summary>
		[XmlAttribute("char", Form = XmlSchemaForm.Qualified)]
		public string Character
		{
			get { return _character; }
			set { _character = value; }
		}
	}
}
