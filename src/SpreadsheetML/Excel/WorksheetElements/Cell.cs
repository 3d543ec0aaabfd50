using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// Maps a cell: its reference, style, type, formula, value and inline string.
    /// </summary>
    [XmlRoot("c", Namespace = NamespaceURI.Spreadsheetml)]
    public class Cell : XmlSerializable, ICopyable
    {
        private string reference;

        /// <summary>
        /// Column number, 1 for column A; -1 when unset.
        /// </summary>
        [XmlIgnore]
        public int Index { get; set; }

        /// <summary>
        /// The row that holds this cell; null for a cell read from XML.
        /// </summary>
        [XmlIgnore]
        public Row Parent { get; set; }

        /// <summary>
        /// The reference (such as "B3") made from the row's and this cell's index; a read
        /// reference is kept as it was and sets Index.
        /// </summary>
        [XmlAttribute("r", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Reference
        {
            get
            {
                if (Parent == null || Parent.Index == null || Index < 1)
                    return reference;
                string column = string.Empty;
                for (int i = Index; i > 0; i = (i - 1) / 26)
                    column = (char)('A' + (i - 1) % 26) + column;
                return column + Parent.Index;
            }
            set
            {
                reference = value;
                Index = 0;
                foreach (char c in value)
                {
                    if (c < 'A' || c > 'Z')
                        break;
                    Index = Index * 26 + (c - 'A' + 1);
                }
            }
        }

        [XmlAttribute("s", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? StyleIndex { get; set; }

        [XmlAttribute("t", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_CellType? Type { get; set; }

        [XmlElement("f", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public SimpleText Formula { get; set; }

        /// <summary>
        /// The value; for a shared string (type s) the index of its item in the shared strings.
        /// </summary>
        [XmlElement("v", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public SimpleText Value { get; set; }

        /// <summary>
        /// The text of a cell of type inlineStr.
        /// </summary>
        [XmlElement("is", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public StringItem InlineString { get; set; }

        public Cell()
        {
            Index = -1;
        }

        /// <summary>
        /// Copies the content of another cell; Index and Parent stay.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Cell cell)
            {
                this.StyleIndex = cell.StyleIndex;
                this.Type = cell.Type;
                this.Formula = cell.Formula;
                this.Value = cell.Value;
                this.InlineString = cell.InlineString;
            }
        }
    }
}
