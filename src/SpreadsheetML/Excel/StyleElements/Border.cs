/*
 * Models one border element: two diagonal flags plus up to five sides. Each side is a
 * BorderProperties named by the property that holds it (left, right, top, bottom, diagonal). There
 * is only one Diagonal element, so both diagonal directions share a single style and colour.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// The borders of a cell; an unset side has no line.
    /// </summary>
    [XmlRoot("border", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Border : XmlSerializable
    {
        /// <summary>
        /// Nullable, so unset is kept apart from false; DiagonalDown works the same way.
        /// </summary>
        [XmlAttribute("diagonalUp", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? DiagonalUp { get; set; }

        [XmlAttribute("diagonalDown", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? DiagonalDown { get; set; }

        /// <summary>
        /// Each side is its own BorderProperties object and stays null until set.
        /// </summary>
        [XmlElement("left", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderProperties Left { get; set; }

        [XmlElement("right", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderProperties Right { get; set; }

        [XmlElement("top", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderProperties Top { get; set; }

        [XmlElement("bottom", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderProperties Bottom { get; set; }

        [XmlElement("diagonal", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderProperties Diagonal { get; set; }
    }
}
