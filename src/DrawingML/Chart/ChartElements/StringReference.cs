using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// 21.2.2.200 strRef (String Reference): text values, such as category labels or a series
    /// name, taken from cells, with a cached copy of them.
    /// </summary>
    [XmlRoot("strRef", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class StringReference : XmlSerializable, ICategoryElement
    {
        /// <summary>
        /// The cell reference formula.
        /// </summary>
        [XmlElement("f", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public SimpleText Formula { get; set; }

        /// <summary>
        /// The cached values.
        /// </summary>
        [XmlElement("strCache", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public StringLiteral StringCache { get; set; }

        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}
