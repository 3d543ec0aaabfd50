/*
 * Represents horizontal merging of a table cell through an optional ST_Merge val attribute; Copy
 * takes that value from another HorizontallyMerged.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("hMerge", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class HorizontallyMerged : XmlSerializable, ITableCellPropElement, ICopyable
    {
        /// <summary>
        /// Nullable, so an unset merge state stays distinct from every ST_Merge member.
        /// </summary>
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public ST_Merge? Value { get; set; }

        /// <summary>
        /// Ignores null and arguments of any other type.
        /// </summary>
        public void Copy(object obj)
        {
            
            if(obj is HorizontallyMerged)
            {
               
                Value = (obj as HorizontallyMerged).Value;
            }

        }
    }
}
