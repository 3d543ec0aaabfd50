/*
 * Describes a gradientFill element: a gradient kind, an angle, four edge values and an ordered
 * list of stops. The scalar attributes are nullable, but the stop list is created up front, so a
 * new fill can take stops at once.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// A gradient fill through its stops.
    /// </summary>
    [XmlRoot("gradientFill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class GradientFill : XmlSerializable
    {
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_GradientType? Type { get; set; }

        /// <summary>
        /// A double, so fractional values such as 45.5 can be held.
        /// </summary>
        [XmlAttribute("degree", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public double? Degree { get; set; }

        /// <summary>
        /// Left, Right, Top and Bottom are independent doubles; nothing here ties them to each
        /// other or to Type.
        /// </summary>
        [XmlAttribute("left", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public double? Left { get; set; }

        [XmlAttribute("right", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public double? Right { get; set; }

        [XmlAttribute("top", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public double? Top { get; set; }

        [XmlAttribute("bottom", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public double? Bottom { get; set; }

        [XmlElement("stop", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<GradientStop> Stops { get; set; }

        public GradientFill()
        {
            // Starts empty so stops can be added right after construction.
            Stops = new XmlList<GradientStop>();
        }
    }
}
