/*
 * Holds the elements of a paragraph's w:pPr block in one list typed by IParagraphPropElement, so
 * any property class that implements that interface can be added; a Paragraph holds one of these,
 * or null to leave it out.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Paragraph properties (w:pPr).
    /// </summary>
    [XmlRoot("pPr", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class ParagraphProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the property elements.
        /// </summary>
        [XmlElement("")]
        public XmlList<IParagraphPropElement> Properties { get; set; }

        public ParagraphProperties()
        {
            // Starting with an empty list lets callers Add right away without a null check.
            Properties = new XmlList<IParagraphPropElement>();
        }
    }
}
