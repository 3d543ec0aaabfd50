using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Helper;
using System.IO;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base
{
    /// <summary>
    /// Class representing an Excel Worksheet
    /// </summary>
    [XmlRoot("worksheet", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Worksheet : XmlSerializable, IOfficeElement, ISerializable
    {
        private Guid documentId;
        /// <summary>
        /// Document ID
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId
        {
            get
            {
                return this.documentId;
            }
            set
            {
                this.documentId = value;
            }
        }

        private SheetFormatProperties formatProperties;
        /// <summary>
        /// Gets or sets the formatproperties for the worksheet. All columns are set to these properties or overwritten by columns
        /// It contains things like DefaultRowHeigt or BaseColumnWidth.
        /// This means that all columns, rows that do not have seperatly defined properties inherit the properties specified here
        /// </summary>
        [XmlElement("sheetFormatPr", Namespace = Constants.SpreadSheetMLMainNamespace)]
        [Optional]
        public SheetFormatProperties FormatProperties
        {
            get { return formatProperties; }
            set { formatProperties = value; }
        }

        private XmlList<ColumnInformation> columnInformations;
        /// <summary>
        /// This optional collection expresses information about groups of columns which all share the same formatting and widths. The attributes that can be applied to a whole column are those supported by the col element (§18.3.1.13). A document must not contain more than one <cols> element.
        /// </summary>
        [XmlElement("cols", Namespace = Constants.SpreadSheetMLMainNamespace)]
        [Optional]
        public XmlList<ColumnInformation> ColumnInformations
        {
            get
            {
                return columnInformations;
            }
            set
            {
                columnInformations = value;
            }
        }

        private Sheetdata data;
        /// <summary>
        /// The cell table. In this collection are all cells with all their values contained.
        /// </summary>
        [XmlElement("sheetData", Namespace = Constants.SpreadSheetMLMainNamespace)]
        public Sheetdata Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        private MergeCells mergedCells;
        /// <summary>
        /// Gets or sets a collection of merged cells
        /// In this cells too many cells are present, so the cell-ref in the area is placed after each other.
        /// </summary>
        [Optional]
        [XmlElement("mergeCells", Namespace = Constants.SpreadSheetMLMainNamespace)]
        public MergeCells MergedCells
        {
            get { return mergedCells; }
            set { mergedCells = value; }
        }

        private XmlList<ConditionalFormatting> conditionalFormattings;
        /// <summary>
        /// Gets or sets a collection of conditional formattings
        /// </summary>
        [Optional]
        [XmlElement("conditionalFormatting", Namespace = Constants.SpreadSheetMLMainNamespace)]
        public XmlList<ConditionalFormatting> ConditionalFormattings
        {
            get { return conditionalFormattings; }
            set { conditionalFormattings = value; }
        }

        private WorksheetElements.Drawing drawing;
        /// <summary>
        /// Gets or sets the Drawing associated with this worksheet
        /// </summary>
        [Optional]
        [XmlElement("drawing")]
        public WorksheetElements.Drawing Drawing
        {
            get { return drawing; }
            set { drawing = value; }
        }

        private TableParts tableParts;
        /// <summary>
        /// specifies the tables included on this worksheet. The element specifies the collection of tables located on a particular worksheet.
        /// This element is required for all tables and specifies the tables contained within this worksheet.
        /// </summary>
        [Optional]
        [XmlElement("tableParts", Namespace = Constants.SpreadSheetMLMainNamespace)]
        public TableParts TableParts
        {
            get { return tableParts; }
            set { tableParts = value; }
        }

        private string name;
        /// <summary>
        /// Gets or sets the name of the sheet as displayed in e.g. excel
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private XmlSerializerNamespaces namespaces;
        /// <summary>
        /// Gets or sets a collection of namespaes for this sheet.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces
        {
            get { return namespaces; }
            set { namespaces = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Worksheet"/> class.
        /// </summary>
        public Worksheet()
        {
            Data = new Sheetdata();
            this.ConditionalFormattings = new XmlList<ConditionalFormatting>();

            this.Namespaces = new XmlSerializerNamespaces();
            this.Namespaces.Add("", Constants.SpreadSheetMLMainNamespace);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Worksheet"/> class.
        /// </summary>
        /// <param name="name">The name of the sheet displayed in e.g. Excel </param>
        public Worksheet(string name)
            : this()
        {
            this.Name = name;
        }

        /// <summary>
        /// Creates a cell on the specified index.
        /// </summary>
        /// <param name="rowIndex">The index of the row to create.</param>
        /// <param name="columnIndex">Index of the column to create.</param>
        public Cell CreateCell(int rowIndex, int columnIndex)
        {
            // Row and column indexes are cast to unsigned, so callers must pass non-negative
            // values; a negative int would wrap to a very large index.
            return this.Data.CreateCell((uint)rowIndex, (uint)columnIndex);
        }

        /// <summary>
        /// Gets the drawing which belongs to this sheet.
        /// </summary>
        [XmlIgnore]
        public WorksheetDrawing DrawingElement
        {
            // Resolves the drawing through the owning document found by DocumentId, using the
            // relationship id stored on Drawing, so DocumentId and Drawing must both be set before
            // this is read.
            get
            {
                return DocumentManager.Instance.FindDocument<SpreadsheetDocument>(this.DocumentId).FindElementFor<WorksheetDrawing>(this, this.Drawing.RelationshipId);
            }
        }

        /// <summary>
        /// Creates a drawing for this worksheet.
        /// </summary>
        /// <returns>Is the created drawing</returns>
        public WorksheetDrawing CreateDrawing()
        {
            // The owning document creates the drawing part and its relationship id; this sheet
            // only keeps a Drawing element that points at that id.
            DocumentManager manager = DocumentManager.Instance;
            WorksheetDrawing drawing = manager.FindDocument<SpreadsheetDocument>(this.DocumentId).CreateDrawingElement(this);
            this.Drawing = new WorksheetElements.Drawing()
            {
                RelationshipId = drawing.RelationshipId
            };
            // The drawing element carries a relationship id attribute, so the relationships
            // namespace must be declared under the "r" prefix for the serialized reference to
            // resolve.
            this.Namespaces.Add("r", Constants.OfficeDocumentRelationshipsNamespace);

            return drawing;
        }

        /// <summary>
        /// Adds the table as a table part of this sheet and lists it in the sheet's table parts.
        /// </summary>
        public void CreateTable(Table.Table table)
        {
            DocumentManager.Instance.FindDocument<SpreadsheetDocument>(this.DocumentId).CreateTableElement(this, table);
        }

        /// <summary>
        /// Gets the tables listed in this sheet's table parts.
        /// </summary>
        [XmlIgnore]
        public List<Table.Table> Tables
        {
            get
            {
                SpreadsheetDocument document = DocumentManager.Instance.FindDocument<SpreadsheetDocument>(this.DocumentId);
                return this.TableParts == null ? new List<Table.Table>() : this.TableParts.TablePartList.Select(p =>
                {
                    Table.Table table = document.FindElementFor<Table.Table>(this, p.RelationshipId);
                    table.RelationshipId = p.RelationshipId;
                    return table;
                }).ToList();
            }
        }

        /// <summary>
        /// Creates the table parts container on first use, declares the "r" namespace it needs, and
        /// keeps Count in step with the number of entries in the list.
        /// </summary>
        internal TablePart AddTable(string relId)
        {
            // The namespace is only added when the container is first created, so later tables
            // reuse the existing "r" declaration.
            if (this.TableParts == null)
            {
                this.TableParts = new TableParts();
                this.TableParts.Count = 0;
                this.Namespaces.Add("r", Constants.OfficeDocumentRelationshipsNamespace);
            }
            TablePart part = new TablePart()
            {
                RelationshipId = relId
            };
            // Count is written as its own attribute and is not derived from the list, so it has to
            // be raised together with every add.
            this.TableParts.Count++;
            this.TableParts.TablePartList.Add(part);

            return part;
        }

        /// <summary>
        /// Adds a column information to this worksheet.
        /// </summary>
        /// <returns>Is the newly created columnInformation. After creation you have to set all attributes manually.</returns>
        public ColumnInformation AddColumnInformation()
        {
            // The column collection is created lazily so a sheet without column information emits
            // no cols element.
            if (this.ColumnInformations == null)
            {
                this.ColumnInformations = new XmlList<ColumnInformation>();
            }
            ColumnInformation columnInformation = new ColumnInformation();
            this.ColumnInformations.Add(columnInformation);

            return columnInformation;
        }

        /// <summary>
        /// Merges the cells from the cell with "from" to the cell "to"
        /// </summary>
        /// <param name="from">The cell reference in excel standard format e.g. A1" mased at the top left</param>
        /// <param name="to">>The cell reference in excel standard format e.g. A1" mased at the right bottom</param>
        public void MergeCells(string from, string to) 
        {
            // The merge collection starts at Count 0 and Count is raised with each add, so it
            // always matches the number of merge entries created here.
            if (this.MergedCells == null)
            {
                this.MergedCells = new MergeCells()
                {
                    Count = 0
                };
            }
            this.MergedCells.Count++;
            // The reference is stored as a range such as "A1:C3"; the two cell references are not
            // checked or ordered here.
            this.MergedCells.MergedCells.Add(new MergeCell()
            {
                Reference = from + ":" + to
            });
        }

        /// <summary>
        /// Serializes this worksheet.
        /// </summary>
        /// <returns>Is the serialized value.</returns>
        public byte[] Serialize()
        {
            // Writes the root element by hand instead of letting the serializer do it, so every
            // prefixed namespace is declared on the root before the content is written by
            // WriteXml.
            XmlSerializer xmlSerializer = new XmlSerializer(this.GetType());
            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(ms, Encoding.UTF8))
                {
                    using (XmlWriter xmlWriter = XmlWriter.Create(writer))
                    {
                        xmlWriter.WriteStartElement("", "worksheet", Constants.SpreadSheetMLMainNamespace);

                        foreach (XmlQualifiedName ns in this.Namespaces.ToArray())
                        {
                            // The unprefixed main namespace is already given by WriteStartElement,
                            // so only prefixed entries become xmlns attributes.
                            if (ns.Name != "")
                            {
                                xmlWriter.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                            }
                        }

                        this.WriteXml(xmlWriter);
                    }

                    // The buffer is read after the XmlWriter is disposed, because disposing it
                    // flushes the XML into the stream.
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Deserializes the worksheet.
        /// </summary>
        /// <param name="content">The serialized content.</param>
        public void Deserialize(Stream content)
        {
            using (var reader = XmlReader.Create(content))
            {
                // Moves to the root element so its attributes, the namespace declarations, can be
                // read before the body.
                reader.ReadToDescendant("worksheet", Constants.SpreadSheetMLMainNamespace);
                for (int i = 0; i < reader.AttributeCount; i++)
                {
                    string value = reader.GetAttribute(i);
                    // Only namespace values with a known default prefix are kept, so that
                    // serializing the sheet again declares the same prefixes.
                    if (Constants.GetDefaultPrefix(value) != String.Empty)
                    {
                        this.Namespaces.Add(Constants.GetDefaultPrefix(value), value);
                    }
                }
                // The reader is left on the root element, which ReadXml then reads with all its
                // children.
                this.ReadXml(reader);
            }
        }
    }
}
