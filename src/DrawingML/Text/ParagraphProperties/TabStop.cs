namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using DocumentFormat.OpenXml.Lite.DrawingML.Types;
	using DocumentFormat.OpenXml.Lite.Xml;

	/// <summary>
	/// 21.1.2.2.13 tab (Tab Stop): a tab position and its alignment.
	/// </summary>
	[XmlRootAttribute("tab", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class TabStop : XmlSerializable
	{
		/// <summary>
		/// Position in EMUs.
		/// </summary>
		[Optional]
		[XmlAttribute("pos", Form=XmlSchemaForm.Qualified)]
		public int? Position { get; set; }

		[Optional]
		[XmlAttribute("algn", Form=XmlSchemaForm.Qualified)]
		public ST_TextTabAlignType? Alignment { get; set; }
	}
}
