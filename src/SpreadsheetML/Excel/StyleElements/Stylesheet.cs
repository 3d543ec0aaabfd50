using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// The styles part (styleSheet): number formats, fonts, fills, borders, cell formats,
    /// differential formats and colours. A cell's style index points into CellFormats.
    /// </summary>
    [XmlRoot("styleSheet", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Stylesheet : XmlSerializable, ISerializable
    {
        [XmlElement("numFmts", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public NumberFormats NumberFormats { get; set; }

        [XmlElement("fonts", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Fonts Fonts { get; set; }

        [XmlElement("fills", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Fills Fills { get; set; }

        [XmlElement("borders", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Borders Borders { get; set; }

        [XmlElement("cellXfs", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public CellFormats CellFormats { get; set; }

        [XmlElement("dxfs", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Formats Formats { get; set; }

        [XmlElement("colors", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Colors Colors { get; set; }

        /// <summary>
        /// Writes this styles part as UTF-8 XML.
        /// </summary>
        public byte[] Serialize()
        {
            return PartXml.Serialize(this, "");
        }

        /// <summary>
        /// Reads a styles part into this instance.
        /// </summary>
        public void Deserialize(Stream content)
        {
            PartXml.Deserialize(this, content);
        }
    }
}
