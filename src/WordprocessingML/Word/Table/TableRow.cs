using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// A table row (w:tr): its properties, then its cells.
    /// </summary>
    [XmlRoot("tr", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class TableRow : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the row properties; null leaves them out.
        /// </summary>
        [Optional]
        [XmlElement("trPr", Namespace = Namespaces.WordProcessingMLNamespace)]
        public TableRowProperties Properties { get; set; }

        /// <summary>
        /// Gets or sets the cells.
        /// </summary>
        [XmlElement("tc", Namespace = Namespaces.WordProcessingMLNamespace)]
        public XmlList<TableCell> Cells { get; set; }

        public TableRow()
        {
            Cells = new XmlList<TableCell>();
        }
    }
}
