using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table
{
    /// <summary>
    /// Root of a table part. Every attribute and child element lives in the spreadsheetml main
    /// namespace, which Serialize writes as the default namespace.
    /// </summary>
    [XmlRoot("table", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Table : XmlSerializable, IOfficeElement, ISerializable
    {
        /// <summary>
        /// Not written to the XML. Deserialize never assigns it, so a value set before loading is
        /// kept.
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// Not written to the XML; Deserialize keeps the value set before loading.
        /// </summary>
        [XmlIgnore]
        public string RelationshipId { get; set; }

        #region Implementation of ISerializable

        /// <summary>
        /// Writes this table as a complete table part and returns the bytes, encoded as UTF-8.
        /// </summary>
        public byte[] Serialize()
        {
            var ns = new XmlSerializerNamespaces();

            // An empty prefix makes the main namespace the default, so elements carry no prefix.
            // Giving the serializer an explicit namespace set also stops it from adding the xsi
            // and xsd declarations.
            ns.Add("", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");

            // Uses GetType() rather than typeof(Table), so a derived type is serialized with its
            // own members.
            var xmlSerializer = new XmlSerializer(GetType());
            using var memoryStream = new MemoryStream();
            using var streamWriter = new StreamWriter(memoryStream, System.Text.Encoding.UTF8);

            // Writes through the StreamWriter, so the bytes reach the MemoryStream only as far as
            // the writer has flushed them when ToArray runs below.
            xmlSerializer.Serialize(streamWriter, this, ns);

            return memoryStream.ToArray();
        }

        /// <summary>
        /// Loads a table part into this existing instance. XmlSerializer always builds a new
        /// object, so its values are copied across one by one. Any property added to Table must
        /// also be added to this list, or it is silently dropped on load.
        /// </summary>
        public void Deserialize(Stream content)
        {
            var xmlSerializer = new XmlSerializer(GetType());

            // DTDs are rejected and no external resources are resolved. A document containing a
            // DOCTYPE makes the reader throw instead of expanding entities.
            var settings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Prohibit,
                XmlResolver = null
            };
            using var reader = XmlReader.Create(content, settings);

            // XmlSerializer throws InvalidOperationException when the root is not a "table"
            // element in the main namespace, or when the content is not well-formed.
            var loaded = xmlSerializer.Deserialize(reader) as Table;

            // The collections and child objects are assigned by reference from the freshly built
            // instance, not cloned.
            AutoFilter = loaded.AutoFilter;
            Comment = loaded.Comment;
            ConnectionId = loaded.ConnectionId;
            DataAreaFormatId = loaded.DataAreaFormatId;
            DataStyleName = loaded.DataStyleName;
            DisplayName = loaded.DisplayName;
            ExtensionList = loaded.ExtensionList;
            HeaderRowBorderFormatId = loaded.HeaderRowBorderFormatId;
            HeaderRowCellStyle = loaded.HeaderRowCellStyle;
            HeaderRowCount = loaded.HeaderRowCount;
            HeaderRowFormatId = loaded.HeaderRowFormatId;
            Id = loaded.Id;
            InertRowShift = loaded.InertRowShift;
            InsertRow = loaded.InsertRow;
            Name = loaded.Name;
            Published = loaded.Published;
            Reference = loaded.Reference;
            SortState = loaded.SortState;
            TableBorderFormatId = loaded.TableBorderFormatId;
            TableColumns = loaded.TableColumns;
            TableStyleInfo = loaded.TableStyleInfo;
            TableType = loaded.TableType;
            TotalsRowBorderFormatId = loaded.TotalsRowBorderFormatId;
            TotalsRowCount = loaded.TotalsRowCount;
            TotalsRowFormatId = loaded.TotalsRowFormatId;
            TotalsRowShown = loaded.TotalsRowShown;
            TotalsRowStyle = loaded.TotalsRowStyle;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or Sets a unique identifier for this table.
        /// </summary>
        [XmlAttribute("id", Form = XmlSchemaForm.Qualified)]
        public uint Id { get; set; }

        /// <summary>
        /// Gets or Sets a ref (ST_Ref) describing the upper left and lower right corners of the table including header and totals row.
        /// </summary>
        [XmlAttribute("ref", Form = XmlSchemaForm.Qualified)]
        public string Reference { get; set; }

        /// <summary>
        /// Gets or Sets a string (ST_Xstring) representing the worksheet name for multiple selection.
        /// </summary>
        [XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets a string (ST_Xstring) representing the table name for formulas.
        /// If the worksheet table name has not already been updated, and the table name is not specified in this attribute,
        /// the name attribute is used instead. May be used in formulas, Visual Basic for Applications (VBA),
        /// and the user interface.
        /// </summary>
        [XmlAttribute("displayName", Form = XmlSchemaForm.Qualified)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or Sets a string (ST_Xstring) representing a general comment from the user providing information about the table.
        /// </summary>
        [XmlAttribute("comment", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or Sets a string representing the type for this table.
        /// </summary>
        /// <remarks>Optional for DocumentFormat.OpenXml.Lite.</remarks>
        [XmlAttribute("tableType", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_TableType? TableType { get; set; }

        /// <summary>
        /// Nominal number of header rows.
        /// </summary>
        [XmlAttribute("headerRowCount", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? HeaderRowCount { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating this row is an insert row.
        /// </summary>
        [XmlAttribute("insertRow", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? InsertRow { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the cells below inserted cells are shifted down or to the right.
        /// </summary>
        [XmlAttribute("insertRowShift", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? InertRowShift { get; set; }

        /// <summary>
        /// Gets or Sets amount of totals rows for a given table.
        /// </summary>
        [XmlAttribute("totalsRowCount", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? TotalsRowCount { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the totals row of this table is displayed.
        /// When not present, assume 0.
        /// </summary>
        [XmlAttribute("totalsRowShown", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? TotalsRowShown { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating this table should be available on the UI.
        /// </summary>
        [XmlAttribute("published", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Published { get; set; }

        /// <summary>
        /// Gets or Sets an ID (ID_Formatting) to a dxf record for the header row.
        /// </summary>
        [XmlAttribute("headerRowDxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? HeaderRowFormatId { get; set; }

        /// <summary>
        /// Gets or Sets an ID (ID_Formatting) to a dxf record for the data area of this table.
        /// </summary>
        [XmlAttribute("dataDxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? DataAreaFormatId { get; set; }

        /// <summary>
        /// Gets or Sets an ID (ID_Formatting) to a dxf record for the totals row.
        /// </summary>
        [XmlAttribute("totalsRowDxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? TotalsRowFormatId { get; set; }

        /// <summary>
        /// Gets or Sets an ID (ID_Formatting) to a Borders formatting (CT_Border) record for the header.
        /// </summary>
        [XmlAttribute("headerRowBorderDxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? HeaderRowBorderFormatId { get; set; }

        /// <summary>
        /// Gets or Sets an ID (ID_Formatting) to a Borders formatting (CT_Border) record for the whole table.
        /// </summary>
        [XmlAttribute("tableBorderDxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? TableBorderFormatId { get; set; }

        /// <summary>
        /// Gets or Sets an ID (ID_Formatting) to a Borders formatting (CT_Border) record for the totals row.
        /// </summary>
        [XmlAttribute("totalsRowBorderDxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? TotalsRowBorderFormatId { get; set; }

        /// <summary>
        /// Gets or Sets a name for the style for the header row.
        /// </summary>
        [XmlAttribute("headerRowCellStyle", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string HeaderRowCellStyle { get; set; }

        /// <summary>
        /// Gets or Sets a name for the style for this table.
        /// </summary>
        [XmlAttribute("dataCellStyle", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string DataStyleName { get; set; }

        /// <summary>
        /// Gets or Sets a name for the style for the totals row.
        /// </summary>
        [XmlAttribute("totalsRowCellStyle", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string TotalsRowStyle { get; set; }

        /// <summary>
        /// Gets or Sets a connection ID that corresponds to a connection defined in the connection part (part not drawn on any diagram).
        /// Is only used in cases where the table is linked to a connection.
        /// </summary>
        [XmlAttribute("connectionId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? ConnectionId { get; set; }

        /// <summary>
        /// Gets or Sets describes a filtering condition applied to a range of cells or table column or a sorting condition for a range of cell or table.
        /// </summary>
        [XmlElement("autoFilter", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public AutoFilter AutoFilter { get; set; }

        /// <summary>
        /// Gets or Sets a sorting condition for the table or range.
        /// </summary>
        [XmlElement("sortState", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public SortState SortState { get; set; }

        /// <summary>
        /// Gets or Sets the column of this table.
        /// </summary>
        [XmlElement("tableColumns", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public TableColumns TableColumns { get; set; }

        /// <summary>
        /// Gets or Sets the style info of a table.
        /// </summary>
        [XmlElement("tableStyleInfo", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public TableStyleInfo TableStyleInfo { get; set; }

        /// <summary>
        /// Gets or Sets a list of externally defined extensions.
        /// </summary>
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a new table column
        /// </summary>
        public TableColumn AddColumn(string name)
        {
            // The first call creates the collection with a count of zero. The TableColumns
            // constructor has already created an empty Columns list, so Add below has somewhere to
            // go.
            if (TableColumns == null)
                TableColumns = new TableColumns
                {
                    Count = 0
                };

            // Count is a nullable uint. If an existing TableColumns was read without a count
            // attribute, the columns already in the list are counted instead.
            TableColumns.Count = (TableColumns.Count ?? (uint)TableColumns.Columns.Count) + 1;

            // Ids follow the incremented count. The first column added to an empty table gets Id
            // 1, the third gets 3. Ids match list positions only if every column was added through
            // this method.
            var column = new TableColumn
            {
                Name = name,
                Id = (int)TableColumns.Count
            };

            // Count and Columns.Count move together only while columns are added here. Columns
            // added directly to the list or loaded from XML do not update Count.
            TableColumns.Columns.Add(column);

            return column;
        }

        #endregion
    }

    /// <summary>
    /// One column of a table: its id and header name, optional totals-row function or label,
    /// per-column formatting ids and cell styles, and child formula elements.
    /// </summary>
    [XmlRoot("tableColumn", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class TableColumn : XmlSerializable
    {
        #region Public Properties

        /// <summary>
        /// Gets or Sets an id for this table column.
        /// </summary>
        [XmlAttribute("id", Form = XmlSchemaForm.Qualified)]
        public int Id { get; set; }

        /// <summary>
        /// Gets or Sets the string (ST_Xstring) representing the column name.
        /// </summary>
        [XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets a persistent id of this column.
        /// </summary>
        /// <remarks>Optional for DocumentFormat.OpenXml.Lite.</remarks>
        [XmlAttribute("uniqueName", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string UniqueName { get; set; }

        /// <summary>
        /// Gets or Sets the function of this table totals row.
        /// </summary>
        /// <remarks>Optional for DocumentFormat.OpenXml.Lite.</remarks>
        [XmlAttribute("totalsRowFunction", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_TotalsRowFunction? TotalsRowFunction { get; set; }

        /// <summary>
        /// Gets or Sets the string (ST_Xstring) representing the column's text label.
        /// If totalsRowFunction is also specified, then totalsRowLabel takes precedence
        /// as the displayed Totals row label.
        /// </summary>
        [XmlAttribute("totalsRowLabel", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string TotalsRowLabel { get; set; }

        /// <summary>
        /// Gets or Sets a related query table column.
        /// </summary>
        [XmlAttribute("queryTableFieldId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? QueryTableFieldId { get; set; }

        /// <summary>
        /// Gets or Sets a dxf formatting information for the header row cell.
        /// </summary>
        [XmlAttribute("headerRowDxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? HeaderRowCellFormatId { get; set; }

        /// <summary>
        /// Gets or Sets a dxf formatting information for the data area and insert row cells.
        /// </summary>
        [XmlAttribute("dataDxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? DataAndInsertRowFormatId { get; set; }

        /// <summary>
        /// Gets or Sets a dxf formatting information for the totals row cell.
        /// </summary>
        [XmlAttribute("totalsRowDxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? TotalsRowFormatId { get; set; }

        /// <summary>
        /// Gets or Sets the name of a cell style to be applied to the header row cell of this column.
        /// </summary>
        [XmlAttribute("headerRowCellStyle", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string HeaderRowCellStyle { get; set; }

        /// <summary>
        /// Gets or Sets the name of a cell style to be applied to the data area cell of this column.
        /// </summary>
        [XmlAttribute("dataCellStyle", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string DataCellStyle { get; set; }

        /// <summary>
        /// Gets or Sets the name of a cell style to be applied to the totals row cell of this column.
        /// </summary>
        [XmlAttribute("totalsRowCellStyle", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string TotalsRowCellStyle { get; set; }

        /// <summary>
        /// Gets or Sets the formula defined in this column.
        /// </summary>
        [XmlElement("calculatedColumnFormula", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public CalculatedColumnFormula CalculatedColumnFormula { get; set; }

        /// <summary>
        /// Gets or Sets the formula defined in this column's totalsRow cell.
        /// </summary>
        [XmlElement("totalsRowFormula", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public TotalsRowFormula TotalsRowFormula { get; set; }

        /// <summary>
        /// Gets or Sets the XML column properties of this column.
        /// </summary>
        [XmlElement("xmlColumnPr", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlColumnProperties Properties { get; set; }

        /// <summary>
        /// Gets or Sets the list of externally defined extensions.
        /// </summary>
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }

        #endregion
    }

    /// <summary>
    /// Container for the table's columns. The count attribute is optional and is not recalculated
    /// from the list when serializing.
    /// </summary>
    [XmlRoot("tableColumns", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class TableColumns : XmlSerializable
    {
        /// <summary>
        /// Columns starts as an empty list, so code that adds columns never finds it null on a new
        /// instance.
        /// </summary>
        public TableColumns()
        {
            Columns = new XmlList<TableColumn>();
        }

        /// <summary>
        /// Gets or Sets the count of columns contained within.
        /// </summary>
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        /// <summary>
        /// Gets or Sets table column.
        /// </summary>
        [XmlElement("tableColumn", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public XmlList<TableColumn> Columns { get; set; }
    }

    /// <summary>
    /// Names the table style and chooses which of its optional parts apply. Each flag is nullable,
    /// and a null flag is left out of the XML.
    /// </summary>
    [XmlRoot("tableStyleInfo", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class TableStyleInfo : XmlSerializable
    {
        /// <summary>
        /// Gets or Sets the table style name. If this is a custom style, the connection to the style is found in the style part.
        /// </summary>
        [XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets whether the first column in the table has special formatting.
        /// Note: Actual formatting depends on the selected table style.
        /// </summary>
        [XmlAttribute("showFirstColumn", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShowFirstColumn { get; set; }

        /// <summary>
        ///  Gets or Sets whether the last column in the table has special formatting.
        /// Note: Actual formatting depends on the selected table style.
        /// </summary>
        [XmlAttribute("showLastColumn", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShowLastColumn { get; set; }

        /// <summary>
        /// Gets or Sets whether the rows of the table have banded formatting.
        /// Note: Actual formatting depends on the selected table style.
        /// </summary>
        [XmlAttribute("showRowStripes", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShowRowStripes { get; set; }

        /// <summary>
        /// Gets or Sets whether the columns of the table have banded formatting.
        /// Note: Actual formatting depends on the selected table style.
        /// </summary>
        [XmlAttribute("showColumnStripes", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShowColumnStripes { get; set; }
    }
}
