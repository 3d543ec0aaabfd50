/*
 * Maps one bar-chart series to its c:ser element for XML reading and writing through
 * XmlSerializable. The properties follow the element order of the schema sequence, with idx first
 * and extLst last, so a new one belongs at its schema place. Only idx and order are RequiredValue
 * with no Optional mark; every other member may stay null.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// 21.2.2.170 ser (Bar Chart Series): one series of a bar chart, with its name, look,
    /// categories and values.
    /// </summary>
    [XmlRoot("ser", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class BarSeries : XmlSerializable
    {
        /// <summary>
        /// The series' own unsigned number in the chart.
        /// </summary>
        [XmlElement("idx", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public RequiredValue<uint> Index { get; set; }

        /// <summary>
        /// The position in which the series is drawn, which can differ from idx.
        /// </summary>
        [XmlElement("order", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public RequiredValue<uint> Order { get; set; }

        /// <summary>
        /// The series name.
        /// </summary>
        [Optional]
        [XmlElement("tx", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public Text Text { get; set; }

        [Optional]
        [XmlElement("spPr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// When true, bars for negative values are drawn with an inverted fill.
        /// </summary>
        [Optional]
        [XmlElement("invertIfNegative", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> InvertIfNegative { get; set; }

        /// <summary>
        /// Label settings for the points of this series.
        /// </summary>
        [Optional]
        [XmlElement("dLbls", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public DataLabels DataLabels { get; set; }

        /// <summary>
        /// The category labels (c:cat).
        /// </summary>
        [Optional]
        [XmlElement("cat", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public XValue Categories { get; set; }

        /// <summary>
        /// The values (c:val).
        /// </summary>
        [Optional]
        [XmlElement("val", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public Value Values { get; set; }

        /// <summary>
        /// Extensions, kept last in the element order.
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ExtensionList ExtensionList { get; set; }
    }
}
