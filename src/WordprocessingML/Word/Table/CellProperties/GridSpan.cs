/*
 * Holds the number of grid columns a table cell spans in a val attribute, and can copy that number
 * from another GridSpan.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("gridSpan", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class GridSpan : Xml.XmlSerializable, ITableCellPropElement, ICopyable
    {
        /// <summary>
        /// Not nullable, so a new instance holds 0 until it is set.
        /// </summary>
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value { get; set; }

        public void Copy(object obj)
        {
           
            if(obj is GridSpan)
            {
              
                Value = (obj as GridSpan).Value;
            }

        }
    }
}
