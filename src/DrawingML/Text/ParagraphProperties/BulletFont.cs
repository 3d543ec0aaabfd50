using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Helper;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	/// <summary>
	/// Specifies the typeface, pitch and character set of the bullet.
	/// </summary>
	[XmlRoot("buFont", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class BulletFont : XmlSerializable, ITextBulletTypeface
	{
		/// <summary>
		/// Public and ignored by the serializer; this is the field that Panose reads and writes,
		/// not a colour.
		/// </summary>
		[XmlIgnore]
		public string color;
		private string _typeface;
		/// <summary>
		/// Byte-sized nullable values; an unset value stays null rather than zero.
		/// </summary>
		private byte? _pitchFamily;
		private byte? _charset;

		/// <summary>
		/// Specifies a typeface to use for the bullet.
		/// </summary>
		[Optional]
		[XmlAttribute("typeface", Form = XmlSchemaForm.Qualified)]
		public string Typeface
		{
			get { return _typeface; }
			set { _typeface = value; }
		}

		/// <summary>
		/// Specifies a Panose encoding for the typeface to use.
		/// </summary>
		[Optional]
		[XmlAttribute("panose", Form = XmlSchemaForm.Qualified)]
		public string Panose
		{
			get
			{
				// Returns the field the setter fills, so it gives null until a valid value is set.
				return color;
			}
			set
			{
				// Accepts exactly 10 characters that pass the hex check; null, other lengths and
				// non-hex text all throw, so a bad attribute fails the read.
				if (value == null || value.Length != 10 || !Helpers.ParseHexadecimalValue(value))
					throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 10!");

				// Only reached after validation, so the field holds either null or a checked
				// 10-character string.
				color = value;
			}
		}

		/// <summary>
		/// Specifies a pitch and style for the typeface to use.
		/// </summary>
		[Optional]
		[XmlAttribute("pitchFamily", Form = XmlSchemaForm.Qualified)]
		public byte? PitchFamily
		{
			get { return _pitchFamily; }
			set { _pitchFamily = value; }
		}

		/// <summary>
		/// Specifies the character set.
		/// </summary>
		[Optional]
		[XmlAttribute("charset", Form = XmlSchemaForm.Qualified)]
		public byte? Charset
		{
			get { return _charset; }
			set { _charset = value; }
		}
	}
}
