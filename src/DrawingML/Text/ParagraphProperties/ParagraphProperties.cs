/*
 * Models the pPr element of a DrawingML text paragraph: margins, level, indent, alignment, tab
 * size and line-break switches as nullable attributes, then child elements for line spacing, space
 * before and after, four bullet slots, a tab list, default run properties and extensions. The
 * three spacing children each wrap an ISpacing value, such as SpacingPercent, in a Space. The
 * bullet slots are interface-typed, so marker classes like FollowText, FontFollowText, NoBullet
 * and PictureBullet go into the one slot whose interface they implement.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
	using DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties;
	using DocumentFormat.OpenXml.Lite.DrawingML.Types;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("pPr", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class ParagraphProperties : XmlSerializable
	{
		/// <summary>
		/// All attributes are nullable, so an unset margin is kept apart from an explicit 0.
		/// </summary>
		[XmlAttribute(AttributeName="marL", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? LeftMargin
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="marR", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? RightMargin
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="lvl", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? Level
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="indent", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? Indent
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="algn", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public ST_TextAlignType? Alignment
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="defTabSz", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? DefaultTabSize
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="rtl", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Boolean? RightToLeft
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="eaLnBrk", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Boolean? EastAsianLineBreak
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="fontAlgn", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public ST_TextFontAlignType? FontAlignment
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="latinLnBrk", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Boolean? LatinLineBreak
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="hangingPunct", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Boolean? HangingPunctuation
		{
			get;
			set;
		}
					
		/// <summary>
		/// LineSpacing, SpaceBefore and SpaceAfter share the Space type; only their element names,
		/// lnSpc, spcBef and spcAft, tell them apart.
		/// </summary>
		[XmlElement("lnSpc", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public Space LineSpacing
		{
			get;
			set;
		}
					
		[XmlElement("spcBef", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public Space SpaceBefore
		{
			get;
			set;
		}
					
		[XmlElement("spcAft", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public Space SpaceAfter
		{
			get;
			set;
		}
					
		/// <summary>
		/// Accepts any ITextBulletColor, for example FollowText.
		/// </summary>
		[XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public ITextBulletColor TextBulletColor
		{
			get;
			set;
		}
					
		[XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public ITextBulletSize TextBulletSize
		{
			get;
			set;
		}
					
		/// <summary>
		/// FontFollowText is one ITextBulletTypeface that fits here.
		/// </summary>
		[XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public ITextBulletTypeface TextBulletTypeface
		{
			get;
			set;
		}
					
		/// <summary>
		/// Chooses the bullet kind, for example NoBullet or PictureBullet; it holds a single
		/// object, so only one kind is set at a time.
		/// </summary>
		[XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public ITextBullet TextBullet
		{
			get;
			set;
		}
					
		[XmlElement("tabLst", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public TabList TabList
		{
			get;
			set;
		}
					
		/// <summary>
		/// The type is named in full because RunProperties is also the name of a namespace imported
		/// above; it is written as the defRPr element.
		/// </summary>
		[XmlElement("defRPr", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties.RunProperties RunProperties
		{
			get;
			set;
		}
					
		[XmlElement("extLst", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public ExtensionList ExtensionList
		{
			get;
			set;
		}
	}
}
