/*
 * Models the table cell fit-text setting as a single optional on/off value in the val attribute,
 * and can copy that value from another FitText instance.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("tcFitText", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class FitText : Xml.XmlSerializable, ITableCellPropElement, ICopyable
    {
        [Xml.Optional]
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? Value { get; set; }

        /// <summary>
        /// Takes only Value from the source; a null or differently typed argument leaves this
        /// instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
           
            if(obj is FitText)
            {
              
                Value = (obj as FitText).Value;
            }

        }
    }
}
