/*
 * Gives a table cell's width as two optional attributes, the numeric w value and its ST_TblWidth
 * type, and copies both from another Width instance.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("tcW", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class Width : XmlSerializable, ITableCellPropElement, ICopyable
    {
        /// <summary>
        /// Read together with Type, which states how this number is to be interpreted.
        /// </summary>
        [XmlAttribute("w", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public int? Value { get; set; }


        [XmlAttribute("type", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public ST_TblWidth? Type { get; set; }

        /// <summary>
        /// Copies Type and Value as a pair; nothing happens when obj is not a Width.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is Width)
            {
                Type = (obj as Width).Type;
                Value = (obj as Width).Value;
            }
        }
    }
}
