/*
 * Stores the vertical alignment of content in a table cell as a non-nullable ST_VerticalJc val
 * attribute, and can copy it from another VerticalAlignment.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("vAlign", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class VerticalAlignment : Xml.XmlSerializable, ITableCellPropElement, ICopyable
    {
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_VerticalJc Value { get; set; }

        /// <summary>
        /// Leaves Value unchanged when obj is null or not a VerticalAlignment.
        /// </summary>
        public void Copy(object obj)
        {
           
            if(obj is VerticalAlignment)
            {
               
                Value = (obj as VerticalAlignment).Value;
            }

        }
    }
}
