/*
 * Describes the four margins of a table cell: CellMargin holds one MarginDefinition per side, each
 * serialized as a child element, and each MarginDefinition carries an optional width and width
 * type as attributes. Copy on CellMargin takes over the side definitions of another CellMargin.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("tcMar", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class CellMargin : XmlSerializable, ITableCellPropElement, ICopyable
    {
        [XmlElement("top", Namespace = Namespaces.WordProcessingMLNamespace)]
        public MarginDefinition Top { get; set; }

        [XmlElement("bottom", Namespace = Namespaces.WordProcessingMLNamespace)]
        public MarginDefinition Bottom { get; set; }

        [XmlElement("left", Namespace = Namespaces.WordProcessingMLNamespace)]
        public MarginDefinition Left { get; set; }

        [XmlElement("right", Namespace = Namespaces.WordProcessingMLNamespace)]
        public MarginDefinition Right { get; set; }

        /// <summary>
        /// Assigns the source's MarginDefinition references, so both CellMargin objects then share
        /// the same side objects, and a later change to one side's Width shows through both.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is CellMargin)
            {
                Top = (obj as CellMargin).Top;
                Left = (obj as CellMargin).Left;
                Right = (obj as CellMargin).Right;
                Bottom = (obj as CellMargin).Bottom;
            }
        }
    }

    /// <summary>
    /// Has no Copy method of its own, so CellMargin.Copy passes it on by reference.
    /// </summary>
    public class MarginDefinition : XmlSerializable
    {
        [XmlAttribute("w", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public int? Width { get; set; }

        [XmlAttribute("type", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public ST_TblWidth? Type { get; set; }
    }
}
