using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// The number formats of the styles.
    /// </summary>
    [XmlRoot("numFmts", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class NumberFormats : XmlSerializable
    {
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        [XmlElement("numFmt", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<NumberFormat> NumberFormatList { get; set; }

        public NumberFormats()
        {
            NumberFormatList = new XmlList<NumberFormat>();
        }

        /// <summary>
        /// Adds the item and raises Count by 1; returns the item's index.
        /// </summary>
        public uint AddNumberFormat(NumberFormat item)
        {
            Count = (Count ?? 0) + 1;
            NumberFormatList.Add(item);
            return (uint)Count - 1;
        }
    }
}
