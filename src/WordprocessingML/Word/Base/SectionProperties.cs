using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Section properties (w:sectPr): the header and footer references, then the property elements.
    /// </summary>
    [XmlRoot("sectPr", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class SectionProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the header references.
        /// </summary>
        [Optional]
        [XmlElement("headerReference", Namespace = SchemasDefinition.WordpocessingSchema)]
        public XmlList<HeaderReference> HeaderReferences { get; set; }

        /// <summary>
        /// Gets or sets the footer references.
        /// </summary>
        [Optional]
        [XmlElement("footerReference", Namespace = SchemasDefinition.WordpocessingSchema)]
        public XmlList<FooterReference> FooterReferences { get; set; }

        /// <summary>
        /// Gets or sets the property elements.
        /// </summary>
        [XmlElement("")]
        public XmlList<ISectionPropElement> Properties { get; set; }

        public SectionProperties()
        {
            HeaderReferences = new XmlList<HeaderReference>();
            FooterReferences = new XmlList<FooterReference>();
            Properties = new XmlList<ISectionPropElement>();
        }
    }
}
