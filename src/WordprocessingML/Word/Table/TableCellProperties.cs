using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// Table cell properties (w:tcPr).
    /// </summary>
    [XmlRoot("tcPr", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class TableCellProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the property elements.
        /// </summary>
        [XmlElement("")]
        public XmlList<ITableCellPropElement> Properties { get; set; }

        public TableCellProperties()
        {
            Properties = new XmlList<ITableCellPropElement>();
        }
    }
}
