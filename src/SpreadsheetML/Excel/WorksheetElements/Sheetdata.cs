/*
 * Maps a sheetData element holding the worksheet's rows. The indexer first matches a row's Index
 * and then falls back to list position. AddRow adds a row at the end, while CreateRow adds one
 * with an index and re-sorts the list by index. CreateCell finds or creates the row for a row
 * index and hands the column index to that row's CreateCell.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("sheetData", Namespace = NamespaceURI.Spreadsheetml)]
    public class Sheetdata : XmlSerializable
    {
        [XmlElement("row", Namespace = NamespaceURI.Spreadsheetml)]
        public XmlList<Row> Rows { get; set; }

        /// <summary>
        /// True once any row exists, whether it was added by AddRow or by CreateRow.
        /// </summary>
        [XmlIgnore]
        public bool RowsSpecific { get { return Rows.Count > 0; } }

        [XmlIgnore]
        public Row this[int i]
        {
            get
            {
                // The cast turns a negative i into a large uint, so it can only match a row with
                // that large Index before the position check runs.
                if (Rows.FirstOrDefault(r => r.Index == (uint)i) is Row row)
                    return row;

                if (Rows.Count > i)
                    return Rows[i];

                throw new IndexOutOfRangeException();
            }
            set
            {
                if (Rows.FirstOrDefault(r => r.Index == (uint)i) is Row row)
                    row.Copy(value);
                else if (Rows.Count > i)
                    Rows[i].Copy(value);
                else
                {
                    throw new IndexOutOfRangeException();
                }
            }
        }

        public Sheetdata()
        {
            Rows = new XmlList<Row>();
        }

        public Row AddRow()
        {
            var retVal = new Row(); Rows.Add(retVal); return retVal;
        }

        public Row CreateRow(uint index)
        {
            // No check is made for an existing row with this index, so calling CreateRow twice
            // with 3 leaves two rows with Index 3.
            var newrow = new Row(); newrow.Index = index; Rows.Add(newrow);
            // Here an unset row has a null Index rather than -1, and its list position is cast to
            // uint so both sides of the comparison share one type.
            var positions = Rows.Select((r, i) => (r, i)).DistinctBy(p => p.r).ToDictionary(p => p.r, p => (uint)p.i);
            Rows.Sort((r1, r2) =>
            {
                // A row without an Index sorts by its list position before this sort, e.g. the
                // third row in the list counts as 2.
                var r1val = r1.Index == null ? positions[r1] : r1.Index.Value;
                var r2val = r2.Index == null ? positions[r2] : r2.Index.Value;
                if (r1val < r2val) return -1;
                else if (r1val == r2val) return 0;
                else return 1;
            });
            return newrow;
        }

        public Cell CreateCell(uint rowIndex, uint columnIndex)
        {
            // Looks up by Index only, not by position. A row added by AddRow without an Index is
            // never reused here, and a new indexed row is made instead.
            var row = Rows.FirstOrDefault(r => r.Index == rowIndex);
            if (row == null)
            {
                row = CreateRow(rowIndex);
            }
            return row.CreateCell(columnIndex);
        }
    }
}
