/*
 * Percentage spacing spcPct, an ISpacing that can fill Space.Spacing.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DocumentFormat.OpenXml.Lite.Xml;

	[XmlRootAttribute("spcPct", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class SpacingPercent : XmlSerializable, ISpacing
	{
		/// <summary>
		/// Not nullable, so a new instance holds 0 until it is set.
		/// </summary>
		[XmlAttribute(AttributeName="val", Form=XmlSchemaForm.Qualified)]
		public Int32 Value
		{
			get;
			set;
		}
	}
}
