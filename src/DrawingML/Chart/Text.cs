using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    /// <summary>
    /// 21.2.2.215 tx (Chart Text): the text of a title, label or series name, held either as rich
    /// text, a cell reference or a plain value (only one of them is set).
    /// </summary>
    [XmlRoot("tx", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class Text : XmlSerializable
    {
        /// <summary>
        /// A cell reference with its cached text (c:strRef).
        /// </summary>
        [Optional]
        [XmlElement("strRef", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public StringReference StringReference { get; set; }

        /// <summary>
        /// Rich text (c:rich), with body properties and paragraphs.
        /// </summary>
        [Optional]
        [XmlElement("rich", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public TextProperties RichText { get; set; }

        /// <summary>
        /// A plain value (c:v), as used for a series name.
        /// </summary>
        [Optional]
        [XmlElement("v", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public SimpleText Value { get; set; }
    }
}
