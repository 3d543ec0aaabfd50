/*
 * Describes a patternFill element: a pattern type plus the fgColor and bgColor child elements,
 * which map to ForegroundColor and BackgroundColor.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// A pattern fill; a solid fill shows its foreground colour.
    /// </summary>
    [XmlRoot("patternFill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class PatternFill : XmlSerializable
    {
        /// <summary>
        /// Nullable, so an unset pattern stays null instead of becoming none, the enum's 0 value.
        /// </summary>
        [XmlAttribute("patternType", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_PatternType? PatternType { get; set; }

        [XmlElement("fgColor", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Color ForegroundColor { get; set; }

        /// <summary>
        /// Like ForegroundColor, a reference that stays null until set.
        /// </summary>
        [XmlElement("bgColor", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Color BackgroundColor { get; set; }
    }
}
