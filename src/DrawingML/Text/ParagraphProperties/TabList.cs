namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System.Xml.Serialization;
	using DocumentFormat.OpenXml.Lite.Xml;

	/// <summary>
	/// 21.1.2.2.14 tabLst (Tab List): the tab stops of a paragraph.
	/// </summary>
	[XmlRootAttribute("tabLst", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class TabList : XmlSerializable
	{
		public TabList()
		{
			Tabs = new XmlList<TabStop>();
		}

		[Optional]
		[XmlElement("tab", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		public XmlList<TabStop> Tabs { get; set; }
	}
}
