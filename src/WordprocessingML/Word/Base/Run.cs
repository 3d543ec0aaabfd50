using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// A run (w:r): its properties, then its content such as text.
    /// </summary>
    [XmlRoot("r", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Run : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the run properties; null leaves them out.
        /// </summary>
        [Optional]
        [XmlElement("rPr", Namespace = SchemasDefinition.WordpocessingSchema)]
        public RunProperties Properties { get; set; }

        /// <summary>
        /// Gets or sets the content of the run.
        /// </summary>
        [XmlElement("")]
        public XmlList<IRunElement> Elements { get; set; }

        public Run()
        {
            Elements = new XmlList<IRunElement>();
        }

        /// <summary>
        /// Creates a run holding the text.
        /// </summary>
        public Run(string text)
            : this()
        {
            Elements.Add(new Text(text));
        }
    }
}
