/*
 * Relative offset relOff with two optional integer shifts, tx and ty; as an IBlipElement it can go
 * into a Blip's element list.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DocumentFormat.OpenXml.Lite.DrawingML.Types;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("relOff", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class RelativeOffset : XmlSerializable, 
		IContainerElement,
		IBlipElement
	{
		/// <summary>
		/// Nullable, so an unset axis stays distinct from a shift of 0.
		/// </summary>
		[XmlAttribute(AttributeName="tx", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? OffsetX
		{
			get;
			set;
		}
					
		[XmlAttribute(AttributeName="ty", Form=XmlSchemaForm.Qualified)]
		[Optional]
		public Int32? OffsetY
		{
			get;
			set;
		}
	}
}
