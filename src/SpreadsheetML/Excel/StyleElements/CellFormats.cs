using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// The cell formats (xf) of the styles; a cell's style index points into this list.
    /// </summary>
    [XmlRoot("cellXfs", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class CellFormats : XmlSerializable
    {
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        [XmlElement("xf", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<FormattingElement> FormatList { get; set; }

        public CellFormats()
        {
            FormatList = new XmlList<FormattingElement>();
        }

        /// <summary>
        /// Adds the item and raises Count by 1; returns the item's index.
        /// </summary>
        public uint AddFormat(FormattingElement item)
        {
            Count = (Count ?? 0) + 1;
            FormatList.Add(item);
            return (uint)Count - 1;
        }
    }
}
