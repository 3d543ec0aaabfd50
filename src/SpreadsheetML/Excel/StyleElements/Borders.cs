using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// The borders of the styles.
    /// </summary>
    [XmlRoot("borders", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Borders : XmlSerializable
    {
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        [XmlElement("border", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<Border> BorderList { get; set; }

        public Borders()
        {
            BorderList = new XmlList<Border>();
        }

        /// <summary>
        /// Adds the item and raises Count by 1; returns the item's index.
        /// </summary>
        public uint AddBorder(Border item)
        {
            Count = (Count ?? 0) + 1;
            BorderList.Add(item);
            return (uint)Count - 1;
        }
    }
}
