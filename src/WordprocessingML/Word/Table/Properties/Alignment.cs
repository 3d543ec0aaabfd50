using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Maps to the table's jc element; Value is not nullable, so val is always written.
    /// </summary>
    [XmlRoot("jc", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class Alignment : XmlSerializable
    {
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Jc Value { get; set; }
    }
}
