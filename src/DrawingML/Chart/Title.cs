using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    /// <summary>
    /// 21.2.2.210 title (Title): the title of a chart or an axis.
    /// </summary>
    [XmlRoot("title", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class Title : XmlSerializable
    {
        /// <summary>
        /// The title text, as rich text or a reference.
        /// </summary>
        [Optional]
        [XmlElement("tx", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public Text Text { get; set; }

        [Optional]
        [XmlElement("layout", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public Layout Layout { get; set; }

        /// <summary>
        /// Whether the title may overlap the plot area.
        /// </summary>
        [Optional]
        [XmlElement("overlay", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> Overlay { get; set; }

        [Optional]
        [XmlElement("spPr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ShapeProperties ShapeProperties { get; set; }

        [Optional]
        [XmlElement("txPr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public TextProperties TextProperties { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ExtensionList ExtensionList { get; set; }
    }
}
