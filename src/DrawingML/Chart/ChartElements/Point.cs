using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// 21.2.2.150 pt (Point): one value of a number or string literal, at its index.
    /// </summary>
    [XmlRoot("pt", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class Point : XmlSerializable
    {
        [XmlAttribute("idx", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint Index { get; set; }

        [Optional]
        [XmlAttribute("formatCode", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string FormatCode { get; set; }

        /// <summary>
        /// The value as text (c:v).
        /// </summary>
        [XmlElement("v", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public SimpleText Value { get; set; }
    }
}
