/*
 * Soft edge effect holding a single radius; as an IBlipElement it can be placed in Blip.Elements.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DocumentFormat.OpenXml.Lite.DrawingML.Types;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("softEdge", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class SoftEdge : XmlSerializable, 
		IContainerElement,
		IBlipElement
	{
		/// <summary>
		/// Int64, where the other effects here use Int32, and not marked Optional.
		/// </summary>
		[XmlAttribute(AttributeName="rad", Form=XmlSchemaForm.Qualified)]
		public Int64? Radius
		{
			get;
			set;
		}
	}
}
