using System.Collections.Generic;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// The document body (w:body): its paragraphs and tables in document order, then the
    /// properties of its last section.
    /// </summary>
    [XmlRoot("body", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Body : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the paragraphs and tables, in document order.
        /// </summary>
        [XmlElement("")]
        public XmlList<IBodyElement> Elements { get; set; }

        /// <summary>
        /// Gets the paragraphs of Elements; adding, inserting, replacing or removing one here
        /// changes Elements.
        /// </summary>
        [XmlIgnore]
        public IList<Paragraph> Paragraphs
        {
            get { return new BodyParagraphs(Elements); }
        }

        /// <summary>
        /// Gets or sets the section properties; null leaves them out.
        /// </summary>
        [Optional]
        [XmlElement("sectPr", Namespace = SchemasDefinition.WordpocessingSchema)]
        public SectionProperties SectionProperties { get; set; }

        public Body()
        {
            Elements = new XmlList<IBodyElement>();
        }
    }
}
