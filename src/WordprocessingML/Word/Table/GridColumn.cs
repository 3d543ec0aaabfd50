/*
 * Describes one column of a table grid, with an optional unsigned width in the w attribute of a
 * gridCol element; a null Width leaves the column width unset.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    [XmlRoot("gridCol", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class GridColumn : XmlSerializable 
    {
        [Optional()]
        [XmlAttribute("w", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Width { get; set; }
    }
}
