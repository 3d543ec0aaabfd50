/*
 * Models a worksheet row element. Nullable attributes hold the row settings, and the Optional ones
 * are left out when null, while a list of c elements holds the cells. The indexer first looks for
 * a cell whose Index matches and then falls back to list position. AddCell appends at the end,
 * while CreateCell appends with a column index and then re-sorts the whole list so the indexed
 * cells sit in order. Copy takes over another row's values and shares its cell list rather than
 * duplicating it.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("row", Namespace = NamespaceURI.Spreadsheetml)]
    public class Row : XmlSerializable, ICopyable
    {
        [XmlAttribute("r", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Index { get; set; }

        [XmlAttribute("spans", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Spans { get; set; }

        [XmlAttribute("s", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? StyleIndex { get; set; }

        [Optional]
        [XmlAttribute("customFormat", Form = XmlSchemaForm.Qualified)]
        public bool? CustomFormat { get; set; }

        [XmlAttribute("ht", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public double? RowHeight { get; set; }

        [XmlAttribute("hidden", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Hidden { get; set; }

        [XmlAttribute("customHeight", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? CustomHeight { get; set; }

        [Optional]
        [XmlAttribute("outlineLevel", Form = XmlSchemaForm.Qualified)]
        public uint? OutlineLevel { get; set; }

        [Optional]
        [XmlAttribute("collapsed", Form = XmlSchemaForm.Qualified)]
        public bool? Collapsed { get; set; }

        [XmlAttribute("thickTop", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ThickTop { get; set; }

        [Optional]
        [XmlAttribute("thickBot", Form = XmlSchemaForm.Qualified)]
        public bool? ThickBottom { get; set; }

        [Optional]
        [XmlAttribute("ph", Form = XmlSchemaForm.Qualified)]
        public bool? ShowPhonetic { get; set; }

        [XmlElement("c", Namespace = NamespaceURI.Spreadsheetml)]
        public XmlList<Cell> Cells { get; set; }

        [XmlElement("extLst", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public ExtensionList ExtList { get; set; }

        /// <summary>
        /// Index lookup wins over position. With cells whose Index values are 5 and -1, this[5]
        /// returns the first cell, while this[1] finds no Index 1 and returns the second cell by
        /// position.
        /// </summary>
        [XmlIgnore]
        public Cell this[int i]
        {
            get
            {
                if (Cells.FirstOrDefault(c => c.Index == i) is Cell cell)
                    return cell;

                if (Cells.Count > i)
                    return Cells[i];

                throw new IndexOutOfRangeException();
            }
            // The setter never replaces the stored Cell object. It copies value's data into the
            // cell it finds, so references held elsewhere stay valid, and a missing target throws
            // rather than growing the list.
            set
            {
                if(Cells.FirstOrDefault(c => c.Index == i) is Cell cell)
                    cell.Copy(value);
                else if (Cells.Count > i)
                    Cells[i].Copy(value);
                else
                {
                    throw new IndexOutOfRangeException();
                }
            }
        }

        public Cell AddCell()
        {
            // No Index is set here. If it stays -1, CreateCell later sorts this cell by where it
            // sits in the list.
            var retval = new Cell { Parent = this }; Cells.Add(retval); return retval;
        }

        public Row()
        {
            Cells = new XmlList<Cell>();
        }

        public Cell CreateCell(uint index)
        {
            // The column index is cast to int for Cell.Index. No check is made for a cell that
            // already holds that index, so a duplicate can be added.
            var newCell = new Cell { Parent = this }; newCell.Index = (int)index;
            Cells.Add(newCell);
            // Positions are taken before sorting but after the new cell is appended. DistinctBy
            // keeps the first position of an object listed twice, so ToDictionary never meets a
            // duplicate key.
            var positions = Cells.Select((c, i) => (c, i)).DistinctBy(p => p.c).ToDictionary(p => p.c, p => p.i);
            // Example: cells [Index -1, Index 3, new Index 1] get keys 0, 3 and 1, so the order
            // becomes the unset cell, the new cell, then the Index 3 cell.
            Cells.Sort((c1, c2) =>
            {
                // An Index of -1 counts as unset; such a cell sorts by its list position before
                // this sort.
                var c1val = c1.Index == -1 ? positions[c1] : c1.Index;
                var c2val = c2.Index == -1 ? positions[c2] : c2.Index;
                if (c1val < c2val) return -1;
                else if (c1val == c2val) return 0;
                else return 1;
            });
            return newCell;
        }

        public void Copy(object obj)
        {
            // Any object that is not a Row is ignored, and nothing changes.
            if(obj is Row)
            {
                this.Collapsed = (obj as Row).Collapsed;
                // The cell list is taken by reference, so both rows then hold the same list object
                // and a later change through either row shows in both. The cells' Parent is left
                // as it was.
                this.Cells = (obj as Row).Cells;
                this.CustomFormat = (obj as Row).CustomFormat;
                this.CustomHeight = (obj as Row).CustomHeight;
                this.ExtList = (obj as Row).ExtList;
                this.Hidden = (obj as Row).Hidden;
                this.Index = (obj as Row).Index;
                this.OutlineLevel = (obj as Row).OutlineLevel;
                this.RowHeight = (obj as Row).RowHeight;
                this.ShowPhonetic = (obj as Row).ShowPhonetic;
                this.Spans = (obj as Row).Spans;
                this.StyleIndex = (obj as Row).StyleIndex;
                this.ThickBottom = (obj as Row).ThickBottom;
                this.ThickTop = (obj as Row).ThickTop;
            }
        }
    }
}
