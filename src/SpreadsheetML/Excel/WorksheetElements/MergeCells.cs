/*
 * Models mergeCells as an optional count attribute plus repeated mergeCell children, each read
 * into a MergeCell.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// The merged ranges of a sheet; Count is kept by Worksheet.MergeCells.
    /// </summary>
    [XmlRoot("mergeCells", Namespace = NamespaceURI.Spreadsheetml)]
    public class MergeCells : XmlSerializable
    {
        /// <summary>
        /// Nullable so the attribute can be absent; nothing in this class ties it to the size of
        /// MergedCells.
        /// </summary>
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        /// <summary>
        /// Each mergeCell child becomes one entry, in document order.
        /// </summary>
        [XmlElement("mergeCell", Namespace = NamespaceURI.Spreadsheetml)]
        public XmlList<MergeCell> MergedCells { get; set; }

        public MergeCells()
        {
            // Starts empty so ranges can be added without a null check.
            MergedCells = new XmlList<MergeCell>();
        }
    }
}
