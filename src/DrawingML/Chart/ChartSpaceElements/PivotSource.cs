using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartSpaceElements
{
    /// <summary>
    /// 21.2.2.155 pivotSource (Pivot Source): the pivot table the chart is built from.
    /// </summary>
    [XmlRoot("pivotSource", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class PivotSource : XmlSerializable
    {
        /// <summary>
        /// The name of the pivot table.
        /// </summary>
        [XmlElement("name", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public SimpleText Name { get; set; }

        [XmlElement("fmtId", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public RequiredValue<uint> FormatId { get; set; }
    }
}
