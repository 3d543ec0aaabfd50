/*
 * Describes a picture by relationship id or link, with an optional compression state, followed by
 * a list of effect and transform elements and an optional extension list. PictureBullet holds one
 * to draw an image bullet. Any class implementing IBlipElement, such as OuterShadow, SoftEdge or
 * Transform in this namespace, can go into its element list.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
	using DocumentFormat.OpenXml.Lite.DrawingML.Types;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("blip", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class Blip : XmlSerializable
	{
		/// <summary>
		/// Starts Elements as an empty list so callers can add to it without creating one first;
		/// the setter can still replace it with null.
		/// </summary>
		public Blip()
		{
			this.Elements = new XmlList<IBlipElement>();
		}
	
		[XmlAttribute(AttributeName="embed", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public String EmbeddedPictureReference
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="link", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public String LinkedPictureReference
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="cstate", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public ST_BlipCompression? CompressionState
		{
			get;
			set;
		}
					
		[XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public XmlList<IBlipElement> Elements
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
