using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// A number format code, such as "0.00", under an id (164 and up for own formats).
    /// </summary>
    [XmlRoot("numFmt", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class NumberFormat : XmlSerializable
    {
        [XmlAttribute("numFmtId", Form = XmlSchemaForm.Qualified)]
        public uint Id { get; set; }

        [XmlAttribute("formatCode", Form = XmlSchemaForm.Qualified)]
        public string FormatCode { get; set; }
    }
}
