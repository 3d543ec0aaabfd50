/*
 * Maps a c:marker element, the symbol drawn at the points of a line series, for XML reading and
 * writing; each member is Optional and stays null when absent.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// 21.2.2.106 marker (Marker): the symbol drawn at each point of a series.
    /// </summary>
    [XmlRoot("marker", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class Marker : XmlSerializable
    {
        /// <summary>
        /// The shape of the symbol, such as circle, square or none.
        /// </summary>
        [Optional]
        [XmlElement("symbol", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<ST_MarkerStyle> Symbol { get; set; }

        /// <summary>
        /// Size in points, 2 to 72.
        /// </summary>
        [Optional]
        [XmlElement("size", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<int> Size { get; set; }

        /// <summary>
        /// The fill and outline of the symbol.
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// Extensions, kept last in the element order.
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ExtensionList ExtensionList { get; set; }
    }
}
