/*
 * Maps a sheetFormatPr element, which holds sheet-wide row and column defaults, to an object for
 * XML serialization. Every property except DefaultRowHeight is nullable and marked Optional, so
 * null stands for an attribute left out.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("sheetFormatPr", Namespace = NamespaceURI.Spreadsheetml)]
    public class SheetFormatProperties : XmlSerializable
    {
        [Optional]
        [XmlAttribute("baseColWidth", Form = XmlSchemaForm.Qualified)]
        public uint? BaseColumnWidth { get; set; }

        [XmlAttribute("defaultColWidth", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public double? DefaultColumnWidth { get; set; }

        /// <summary>
        /// DefaultRowHeight is the only plain, non-Optional member, so a new object holds 0 here
        /// until it is set.
        /// </summary>
        [XmlAttribute("defaultRowHeight", Form = XmlSchemaForm.Qualified)]
        public double DefaultRowHeight { get; set; }

        [Optional]
        [XmlAttribute("customHeight", Form = XmlSchemaForm.Qualified)]
        public bool? CustomHeight { get; set; }

        [XmlAttribute("zeroHeight", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ZeroHeight { get; set; }

        [Optional]
        [XmlAttribute("thickTop", Form = XmlSchemaForm.Qualified)]
        public bool? ThickTop { get; set; }

        /// <summary>
        /// The XML name here is thickBottom, while Row binds its matching property to thickBot. The
        /// two mappings are separate.
        /// </summary>
        [XmlAttribute("thickBottom", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ThickBottom { get; set; }

        [Optional]
        [XmlAttribute("outlineLevelRow", Form = XmlSchemaForm.Qualified)]
        public uint? OutlineLevelRow { get; set; }

        [Optional]
        [XmlAttribute("outlineLevelCol", Form = XmlSchemaForm.Qualified)]
        public uint? OutlineLevelColumn { get; set; }
    }
}
