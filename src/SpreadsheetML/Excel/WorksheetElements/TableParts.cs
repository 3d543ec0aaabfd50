/*
 * Models tableParts as an optional count attribute plus repeated tablePart children, each naming
 * one table part by relationship id.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// The table parts of a sheet; Count is kept by Worksheet.AddTable.
    /// </summary>
    [XmlRoot("tableParts", Namespace = NamespaceURI.Spreadsheetml)]
    public class TableParts : XmlSerializable
    {
        /// <summary>
        /// Nullable so the attribute can be absent; this class never updates it when TablePartList
        /// changes.
        /// </summary>
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        /// <summary>
        /// One entry per tablePart child, in document order.
        /// </summary>
        [XmlElement("tablePart", Namespace = NamespaceURI.Spreadsheetml)]
        public XmlList<TablePart> TablePartList { get; set; }

        public TableParts()
        {
            // Starts empty so parts can be appended without a null check.
            TablePartList = new XmlList<TablePart>();
        }
    }
}
