using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// Table row properties (w:trPr).
    /// </summary>
    [XmlRoot("trPr", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class TableRowProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the property elements.
        /// </summary>
        [XmlElement("")]
        public XmlList<ITableRowPropElement> Properties { get; set; }

        public TableRowProperties()
        {
            Properties = new XmlList<ITableRowPropElement>();
        }
    }
}
