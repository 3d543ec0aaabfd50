using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// A paragraph (w:p): its properties, then its runs.
    /// </summary>
    [XmlRoot("p", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Paragraph : XmlSerializable, IBodyElement
    {
        /// <summary>
        /// Gets or sets the paragraph properties; null leaves them out.
        /// </summary>
        [Optional]
        [XmlElement("pPr", Namespace = SchemasDefinition.WordpocessingSchema)]
        public ParagraphProperties Properties { get; set; }

        /// <summary>
        /// Gets or sets the runs.
        /// </summary>
        [XmlElement("r", Namespace = SchemasDefinition.WordpocessingSchema)]
        public XmlList<Run> Runs { get; set; }

        public Paragraph()
        {
            Runs = new XmlList<Run>();
        }
    }
}
