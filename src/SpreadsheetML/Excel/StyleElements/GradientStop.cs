/*
 * Pairs one colour with its place along a gradient.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// A colour at a position (0 to 1) of a gradient.
    /// </summary>
    [XmlRoot("stop", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class GradientStop : XmlSerializable
    {
        /// <summary>
        /// A plain double, so an unset stop sits at 0; nothing here keeps it within 0 to 1.
        /// </summary>
        [XmlAttribute("position", Form = XmlSchemaForm.Qualified)]
        public double Position { get; set; }

        [XmlElement("color", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Color Color { get; set; }
    }
}
