/*
 * Shadow chosen by a preset value, with optional distance and direction and a colour element. Like
 * OuterShadow, it implements IContainerElement and IBlipElement, so it can sit in Blip.Elements.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DocumentFormat.OpenXml.Lite.DrawingML.Types;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("prstShdw", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class PresetShadow : XmlSerializable, 
		IContainerElement,
		IBlipElement
	{
		[XmlAttribute(AttributeName="prst", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public ST_PresetShadowVal? Value
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="dist", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? Distance
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="dir", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? Direction
		{
			get;
			set;
		}
					
		/// <summary>
		/// Takes any IColorElement and, unlike the three attributes above, has no Optional marker.
		/// </summary>
		[XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		public IColorElement ColorElement
		{
			get;
			set;
		}
	}
}
