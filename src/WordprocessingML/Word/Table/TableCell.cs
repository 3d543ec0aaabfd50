using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// A table cell (w:tc): its properties, then its paragraphs (a cell needs at least one).
    /// </summary>
    [XmlRoot("tc", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class TableCell : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the cell properties; null leaves them out.
        /// </summary>
        [Optional]
        [XmlElement("tcPr", Namespace = Namespaces.WordProcessingMLNamespace)]
        public TableCellProperties Properties { get; set; }

        /// <summary>
        /// Gets or sets the paragraphs.
        /// </summary>
        [XmlElement("p", Namespace = Namespaces.WordProcessingMLNamespace)]
        public XmlList<Paragraph> Paragraphs { get; set; }

        public TableCell()
        {
            Paragraphs = new XmlList<Paragraph>();
        }
    }
}
