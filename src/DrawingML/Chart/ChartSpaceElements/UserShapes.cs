using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartSpaceElements
{
    /// <summary>
    /// 21.2.2.211 userShapes (Reference to Chart Drawing Part): the drawing part that holds shapes drawn over the chart.
    /// </summary>
    [XmlRoot("userShapes", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class UserShapes : XmlSerializable
    {
        /// <summary>
        /// The relationship id of the drawing part.
        /// </summary>
        [XmlAttribute("id", Form = XmlSchemaForm.Qualified, Namespace = NamespaceConstants.RELATIONSHIP_NAMESPACE)]
        public string RelationshipId { get; set; }
    }
}
