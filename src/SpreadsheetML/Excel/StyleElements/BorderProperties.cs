/*
 * Holds the line style and colour for each of Border's five sides. It has no XmlRoot of its own,
 * so its element name comes from the Border property that holds it, such as left or diagonal.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// One side of a border: its line style and colour.
    /// </summary>
    public class BorderProperties : XmlSerializable
    {
        [XmlAttribute("style", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_BorderStyle? Style { get; set; }

        [XmlElement("color", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Color Color { get; set; }
    }
}
