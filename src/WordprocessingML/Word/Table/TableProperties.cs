using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// Table properties (w:tblPr).
    /// </summary>
    [XmlRoot("tblPr", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class TableProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the property elements.
        /// </summary>
        [XmlElement("")]
        public XmlList<ITablePropElement> Properties { get; set; }

        public TableProperties()
        {
            Properties = new XmlList<ITablePropElement>();
        }
    }
}
