using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	/// <summary>
	/// Specifies that the size of the bullet shall follow the size of the text. 
	/// If this element is not specified the application defaults to a relative
	/// size of 100%.
	/// </summary>
	[XmlRoot("buSzTx", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class BulletSizeFollowsText : XmlSerializable, ITextBulletSize
	{
		/// <summary>
		/// Has no attributes; being present is enough to make the bullet size follow the text.
		/// </summary>
		public BulletSizeFollowsText()
		{
		}
	}

	/// <summary>
	/// Specifies the size of the bullet either as a percentage of the font size 
	/// of the text which the bullet is going to be applied to.
	/// </summary>
	[XmlRoot("buSzPct", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class BulletSizePercentage : XmlSerializable, ITextBulletSize
	{
		/// <summary>
		/// Nullable, so the value attribute can be left unset.
		/// </summary>
		private int? _val;

		/// <summary>
		/// Specifies the value of the size.
		/// </summary>
		[Optional]
		[XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
		public int? Value
		{
			get { return _val; }
			set { _val = value; }
		}
	}

	/// <summary>
	/// Specifies the size of the bullet by point size.
	/// </summary>
	[XmlRoot("buSzPts", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class BulletSizePoints : XmlSerializable, ITextBulletSize
	{
		/// <summary>
		/// Same form as the percentage size, but stored under a different root element.
		/// </summary>
		private int? _val;

		[Optional]
		[XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
		public int? Value
		{
			get { return _val; }
			set { _val = value; }
		}
	}

}
