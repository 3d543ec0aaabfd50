/*
 * Holds the text direction of a table cell as an ST_TextDirection val attribute; Copy takes that
 * value from another TextDirection.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("textDirection", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class TextDirection : Xml.XmlSerializable, ITableCellPropElement, ICopyable
    {
        /// <summary>
        /// Not nullable, so a new instance carries the enum's default member until set.
        /// </summary>
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextDirection Value { get; set; }

        /// <summary>
        /// Arguments of other types, and null, are ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is TextDirection)
            {
                Value = (obj as TextDirection).Value;
            }

        }
    }
}
