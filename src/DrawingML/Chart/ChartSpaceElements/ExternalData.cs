using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartSpaceElements
{
    /// <summary>
    /// 21.2.2.63 externalData (External Data Relationship): the embedded workbook that holds the chart data.
    /// </summary>
    [XmlRoot("externalData", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class ExternalData : XmlSerializable
    {
        /// <summary>
        /// The relationship id of the embedded workbook.
        /// </summary>
        [XmlAttribute("id", Form = XmlSchemaForm.Qualified, Namespace = NamespaceConstants.RELATIONSHIP_NAMESPACE)]
        public string RelationshipId { get; set; }

        [Optional]
        [XmlElement("autoUpdate", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> AutoUpdate { get; set; }
    }
}
