/*
 * Transform xfrm for a Blip: scale ratios, skews and shifts, all optional nullable integers, with
 * no checks or conversion in the class. Like the shadow and offset classes, it implements
 * IContainerElement and IBlipElement.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DocumentFormat.OpenXml.Lite.DrawingML.Types;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("xfrm", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class Transform : XmlSerializable, 
		IContainerElement,
		IBlipElement
	{
		/// <summary>
		/// Uses the same sx and sy attribute names as OuterShadow's scaling factors; only the
		/// property names differ.
		/// </summary>
		[XmlAttribute(AttributeName="sx", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? HorizontalRatio
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="sy", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? VerticalRatio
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
		/// tx and ty match RelativeOffset's attribute names, though here they are stored as
		/// HorizontalShift and VerticalShift.
		/// </summary>
		[XmlAttribute(AttributeName="tx", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? HorizontalShift
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="ty", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? VerticalShift
		{
			get;
			set;
		}
	}
}
