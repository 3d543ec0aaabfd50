/*
 * Represents vertical merging of a table cell through an optional ST_Merge val attribute, with
 * Copy taking the value from another VerticallyMerged.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("vMerge", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class VerticallyMerged : Xml.XmlSerializable, ITableCellPropElement, ICopyable
    {
        /// <summary>
        /// Nullable, so the attribute can stay unset rather than holding a merge value.
        /// </summary>
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public ST_Merge? Value { get; set; }

        /// <summary>
        /// Ignores null or differently typed arguments.
        /// </summary>
        public void Copy(object obj)
        {
           
            if(obj is VerticallyMerged)
            {
               
                Value = (obj as VerticallyMerged).Value;
            }

        }
    }
}
