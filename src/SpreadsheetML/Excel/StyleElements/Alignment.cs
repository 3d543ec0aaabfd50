/*
 * Describes how a cell's content is placed, as the attributes of an alignment element. Every
 * property is nullable, so an attribute left unset stays null rather than taking a default such as
 * false or 0.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// The alignment of cell content.
    /// </summary>
    [XmlRoot("alignment", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Alignment : XmlSerializable
    {
        [XmlAttribute("horizontal", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_HorizontalAlignment? Horizontal { get; set; }

        [XmlAttribute("vertical", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_VerticalAlignment? Vertical { get; set; }

        /// <summary>
        /// Unsigned, so a negative rotation cannot be held.
        /// </summary>
        [XmlAttribute("textRotation", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? TextRotation { get; set; }

        [XmlAttribute("wrapText", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? WrapText { get; set; }

        /// <summary>
        /// Null and 0 stay distinct here, since the property is nullable.
        /// </summary>
        [XmlAttribute("indent", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Indent { get; set; }

        [XmlAttribute("shrinkToFit", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShrinkToFit { get; set; }

        /// <summary>
        /// A number rather than an enum, so any unsigned value can be set.
        /// </summary>
        [XmlAttribute("readingOrder", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? ReadingOrder { get; set; }
    }
}
