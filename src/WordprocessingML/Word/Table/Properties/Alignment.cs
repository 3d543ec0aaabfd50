/*
 * Holds the justification of a table as an ST_Jc val attribute inside a jc element, and implements
 * Copy to take that value from another Alignment.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("jc", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class Alignment : XmlSerializable, ITablePropElement, ICopyable
    {
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Jc Value { get; set; }

        /// <summary>
        /// A null or non-Alignment argument is ignored, leaving Value as it was.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Alignment)
            {
                Value = (obj as Alignment).Value;
            }
        }
    }
}
