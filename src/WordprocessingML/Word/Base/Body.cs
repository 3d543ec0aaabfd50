using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// The document body (w:body): its paragraphs, then the properties of its last section.
    /// </summary>
    [XmlRoot("body", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Body : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the paragraphs.
        /// </summary>
        [XmlElement("p", Namespace = SchemasDefinition.WordpocessingSchema)]
        public XmlList<Paragraph> Paragraphs { get; set; }

        /// <summary>
        /// Gets or sets the section properties; null leaves them out.
        /// </summary>
        [Optional]
        [XmlElement("sectPr", Namespace = SchemasDefinition.WordpocessingSchema)]
        public SectionProperties SectionProperties { get; set; }

        public Body()
        {
            Paragraphs = new XmlList<Paragraph>();
        }
    }
}
