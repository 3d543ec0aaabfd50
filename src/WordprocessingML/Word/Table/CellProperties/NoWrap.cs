/*
 * Represents the no-wrap table cell setting as an optional on/off value in the val attribute, and
 * can copy that value from another NoWrap.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("noWrap", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class NoWrap : XmlSerializable, ITableCellPropElement, ICopyable
    {
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public ST_OnOff? Value { get; set; }

        /// <summary>
        /// Does nothing unless obj is a NoWrap, so null input is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is NoWrap)
            {
               
                Value = (obj as NoWrap).Value;
            }
        }
    }
}
