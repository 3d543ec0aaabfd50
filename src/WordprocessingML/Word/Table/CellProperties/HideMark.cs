/*
 * Wraps the hide-mark table cell property as an optional on/off val attribute, with a Copy method
 * that takes the value from another HideMark instance.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("hideMark", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class HideMark : XmlSerializable, ITableCellPropElement, ICopyable
    {
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public ST_OnOff? Value { get; set; }

        /// <summary>
        /// The is test fails for null or any other type, so such arguments are ignored without an
        /// error. A null Value in the source is copied as null.
        /// </summary>
        public void Copy(object obj)
        {
            
            if(obj is HideMark)
            {
              
                Value = (obj as HideMark).Value;
            }

        }
    }
}
