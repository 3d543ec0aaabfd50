/*
 * Holds nine optional attributes for blur, distance, direction, scaling, skew, alignment and
 * rotation with the shape, plus one colour element. Each attribute is nullable, so an unset value
 * stays distinct from an explicit zero or false. It also implements IContainerElement, so it fits
 * wherever that interface is expected as well as inside a Blip.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DocumentFormat.OpenXml.Lite.DrawingML.Types;
	using DocumentFormat.OpenXml.Lite.Xml;

	/// <summary>
	/// Shadow cast outside the shape, written as an outerShdw element in the DrawingML namespace. It
	/// can sit in a Blip's element list because it implements IBlipElement.
	/// </summary>
	[XmlRootAttribute("outerShdw", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class OuterShadow : XmlSerializable, 
		IContainerElement,
		IBlipElement
	{
		[XmlAttribute(AttributeName="blurRad", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? BlurRadius
		{
			get;
			set;
		}
					
		/// <summary>
		/// Distance and Direction are plain integers; the class applies no unit conversion or range
		/// check to either.
		/// </summary>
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
					
		[XmlAttribute(AttributeName="sx", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? HorizontalScalingFactor
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="sy", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? VerticalScalingFactor
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="kx", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? HorizontalSkew
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="ky", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? VerticalSkew
		{
			get;
			set;
		}
					
		/// <summary>
		/// Null means no alignment has been given; otherwise it holds one ST_RectAlignment value.
		/// </summary>
		[XmlAttribute(AttributeName="algn", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public ST_RectAlignment? Alignment
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="rotWithShape", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Boolean? RotateWithShape
		{
			get;
			set;
		}
					
		/// <summary>
		/// Typed as an interface, so any IColorElement implementation can be assigned; unlike the
		/// attributes above it carries no Optional marker.
		/// </summary>
		[XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		public IColorElement ColorElement
		{
			get;
			set;
		}
	}
}
