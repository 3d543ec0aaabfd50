/*
 * Holds text values written directly into the chart as a strLit element: an optional point count,
 * the indexed points and an extension list, each mapped to a chart-namespace child by its XML
 * attribute. It serves as a category source, and StringReference reuses it as its cached copy of
 * cell text.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// 21.2.2.201 strLit (String Literal): text values, such as category labels, held in the
    /// chart itself.
    /// </summary>
    [XmlRoot("strLit", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class StringLiteral : XmlSerializable, ICategoryElement
    {
        /// <summary>
        /// Starts Points as an empty list rather than null.
        /// </summary>
        public StringLiteral()
        {
            this.Points = new XmlList<Point>();
        }

        /// <summary>
        /// Set separately from Points; nothing here keeps it equal to Points' length.
        /// </summary>
        [XmlElement("ptCount", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public RequiredValue<uint> PointCount { get; set; }

        [XmlElement("pt", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public XmlList<Point> Points { get; set; }

        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}
