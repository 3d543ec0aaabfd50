using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    /// <summary>
    /// 21.2.2.88 layout (Layout): an empty layout lets the consumer place the element itself.
    /// </summary>
    [XmlRoot("layout", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class Layout : XmlSerializable
    {
        [Optional]
        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ExtensionList ExtensionList { get; set; }
    }
}
