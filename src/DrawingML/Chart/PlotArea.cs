using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    /// <summary>
    /// 21.2.2.145 plotArea (Plot Area): the chart groups (such as barChart or lineChart) and the
    /// axes they name by axId.
    /// </summary>
    [XmlRoot("plotArea", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class PlotArea : XmlSerializable
    {
        public PlotArea()
        {
            Charts = new XmlList<IChartElement>();
            Axes = new XmlList<IAxis>();
        }

        [Optional]
        [XmlElement("layout", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public Layout Layout { get; set; }

        /// <summary>
        /// The chart groups, each written under its own element name.
        /// </summary>
        [XmlElement("", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public XmlList<IChartElement> Charts { get; set; }

        /// <summary>
        /// The axes, each written under its own element name.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public XmlList<IAxis> Axes { get; set; }

        [Optional]
        [XmlElement("spPr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ShapeProperties ShapeProperties { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ExtensionList ExtensionList { get; set; }
    }
}
