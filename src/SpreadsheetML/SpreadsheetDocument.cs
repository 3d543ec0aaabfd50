/*
 * Loads and builds an xlsx package inside the sandbox directory that DocumentFS keeps for this
 * document's Id. ExtractFile maps each incoming entry by its path to a model type, deserializes it
 * and stores it in the sandbox, replacing any file already there; CreateDefault instead builds a
 * minimal workbook, styles, relationships and content types. CreateWorksheet, CreateDrawingElement
 * and CreateTableElement add a numbered part through CreatePart, which also records its content
 * type override. They then link that part from its owner through the owner's relationships part,
 * which RelationshipsFor finds or creates. ContentTypeManager must be set before CreatePart runs,
 * and Workbook must be set before CreateWorksheet.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;
using File = DocumentFormat.OpenXml.Lite.Core.DocumentFS.File;
using Font = DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements.Font;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML
{
    /// <summary>
    /// Workbook, Styles and SharedStrings are set by CreateDefault or when ExtractFile meets their
    /// parts; CreateDefault never sets SharedStrings.
    /// </summary>
    class SpreadsheetDocument : DocumentBase
    {
        public Workbook Workbook { get; private set; }

        public Stylesheet Styles { get; private set; }

        public SharedStrings SharedStrings { get; private set; }

        /// <summary>
        /// The id selects the sandbox directory where every part of this package is stored.
        /// </summary>
        public SpreadsheetDocument(Guid id)
             : base(id)
        {
        }

        /// <summary>
        /// Loads one package entry; a part this library does not model is kept as raw bytes, so
        /// that saving writes it back unchanged.
        /// </summary>
        internal override bool ExtractFile(string file, Stream content)
        {
            Directory dir = DocumentFS.GetSandbox(Id);
            // Normalizes separators so archive paths match the forward-slash names compared below;
            // for example "xl\workbook.xml" becomes "xl/workbook.xml".
            file = file.Replace('\\', '/');
            if (file == "[Content_Types].xml")
            {
                // The content types are read into the existing manager and are not stored as a
                // sandbox file.
                ContentTypeManager.Deserialize(content);
                return true;
            }
            ISerializable part;
            if (file.EndsWith(".rels"))
            {
                // A relationships part made by CreateDefault is replaced in place.
                if (dir.ExistsFile(file))
                {
                    (dir.GetFile(file).Object as RelationshipManager).Deserialize(content);
                    return true;
                }
                // A new relationships part is registered in RelationshipManagers, as CreateDefault
                // and RelationshipsFor do for the ones they create.
                part = new RelationshipManager();
                RelationshipManagers.Add(part as RelationshipManager);
            }
            else if (file == "xl/workbook.xml")
                part = Workbook = new Workbook { DocumentId = Id };
            else if (file == "xl/styles.xml")
                part = Styles = new Stylesheet();
            else if (file == "xl/sharedStrings.xml")
                part = SharedStrings = new SharedStrings();
            else if (file.StartsWith("xl/worksheets/") && file.EndsWith(".xml"))
                part = new Worksheet { DocumentId = Id };
            else if (file.StartsWith("xl/drawings/") && file.EndsWith(".xml"))
                part = new WorksheetDrawing();
            else if (file.StartsWith("xl/tables/") && file.EndsWith(".xml"))
                part = new Excel.Table.Table { DocumentId = Id };
            else
                part = new Embedding(null, file);
            // Every branch above has set part by now, so the entry is parsed into its model before
            // it is stored.
            part.Deserialize(content);
            // A file of the same name, such as one made by CreateDefault, is dropped so that the
            // loaded copy takes its place.
            if (dir.ExistsFile(file))
                dir.RemoveFile(file);
            dir.CreateFile(file, part);
            return true;
        }

        /// <summary>
        /// Builds the minimal package: a workbook without sheets, its styles with the default
        /// font, fills, border and cell format, the relationships and content types.
        /// </summary>
        public override void CreateDefault()
        {
            Directory root = DocumentFS.GetSandbox(Id);
            Workbook = new Workbook { DocumentId = Id };
            // The workbook file is kept so the styles part can be related to it and its content
            // type override can be recorded.
            File wb = root.CreateFile("xl/workbook.xml", Workbook);

            var relManager = new RelationshipManager();
            root.CreateFile("_rels/.rels", relManager);
            // Package-level relationship from _rels/.rels to the workbook; unlike the later calls,
            // no source directory is passed.
            relManager.CreateRelationship(RelationshipURI.OfficeDocument, wb);
            RelationshipManagers.Add(relManager);

            // The collections are created empty so the Add methods below have something to fill.
            Styles = new Stylesheet
            {
                Fonts = new Fonts(),
                Fills = new Fills(),
                Borders = new Borders(),
                CellFormats = new CellFormats()
            };
            // The first font added, 11pt Calibri, is the one the cell format below names as FontId
            // 0.
            Font font = new Font();
            font.AddElement(new FontSize { Value = 11 });
            font.AddElement(new FontName { Value = "Calibri" });
            Styles.Fonts.AddFont(font);
            // Fills 0 and 1 are reserved: none and gray125.
            Styles.Fills.AddFill(new Fill { PatternFill = new PatternFill { PatternType = ST_PatternType.none } });
            Styles.Fills.AddFill(new Fill { PatternFill = new PatternFill { PatternType = ST_PatternType.gray125 } });
            // A single empty border becomes BorderId 0.
            Styles.Borders.AddBorder(new Border());
            // The only cell format combines number format 0 with the first font, fill and border
            // added above.
            Styles.CellFormats.AddFormat(new FormattingElement { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0 });
            File styles = root.CreateFile("xl/styles.xml", Styles);
            // Stored in the workbook's own relationships part, xl/_rels/workbook.xml.rels, which
            // RelationshipsFor creates on first use.
            RelationshipsFor(wb).CreateRelationship(RelationshipURI.Style, styles, wb.Parent);

            // Set here so that CreatePart can later record overrides; files are typed by their xml
            // and rels extensions, with overrides for the workbook and the styles.
            ContentTypeManager = new ContentTypeManager();
            root.CreateFile("[Content_Types].xml", ContentTypeManager);
            ContentTypeManager.CreateDefault(Core.ContentType.ContentType.Xml, ExtensionType.Xml);
            ContentTypeManager.CreateDefault(Core.ContentType.ContentType.Rels, ExtensionType.Rels);
            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.Workbook, wb);
            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.ExcelStyle, styles);
        }

        /// <summary>
        /// Adds a worksheet part with its sheet entry in the workbook.
        /// </summary>
        public Worksheet CreateWorksheet(string name)
        {
            Worksheet sheet = new Worksheet(name) { DocumentId = Id };
            // Becomes xl/worksheets/sheetN.xml for the first free N.
            File sheetF = CreatePart("xl/worksheets/sheet", sheet, Core.ContentType.ContentType.Worksheet);
            File wb = FileOf(Workbook);
            // The numeric id returned here is turned into the string form that the sheet entry
            // stores.
            int id = RelationshipsFor(wb).CreateRelationship(RelationshipURI.Worksheet, sheetF, wb.Parent);
            // SheetId is one more than the largest existing id, or 1 when there are no sheets; for
            // example, ids 1 and 3 give 4.
            Workbook.Sheets.Add(new Sheet
            {
                Name = name,
                SheetId = Workbook.Sheets.Select(s => s.SheetId).DefaultIfEmpty(0u).Max() + 1,
                RelationshipId = RelationshipManager.GetRelationshipId(id)
            });
            return sheet;
        }

        /// <summary>
        /// Adds a drawing part for the sheet; the drawing carries the sheet's relationship id to it.
        /// </summary>
        public WorksheetDrawing CreateDrawingElement(Worksheet sheet)
        {
            WorksheetDrawing drawing = new WorksheetDrawing();
            File drawingF = CreatePart("xl/drawings/drawing", drawing, Core.ContentType.ContentType.Drawing);
            File sheetF = FileOf(sheet);
            // The relationship goes into the sheet's part, xl/worksheets/_rels/sheetN.xml.rels,
            // and its id is handed back on the drawing.
            int id = RelationshipsFor(sheetF).CreateRelationship(RelationshipURI.Drawing, drawingF, sheetF.Parent);
            drawing.RelationshipId = RelationshipManager.GetRelationshipId(id);
            return drawing;
        }

        /// <summary>
        /// Adds the table as a table part of the sheet and lists it in the sheet's tableParts; a
        /// table without an Id gets the number of its part.
        /// </summary>
        public void CreateTableElement(Worksheet sheet, Excel.Table.Table table)
        {
            // Set before CreatePart so that the stored table already carries the package id.
            table.DocumentId = Id;
            File tableF = CreatePart("xl/tables/table", table, Core.ContentType.ContentType.Table);
            if (table.Id == 0)
                table.Id = uint.Parse(tableF.Name.Substring(5, tableF.Name.Length - 9));
            File sheetF = FileOf(sheet);
            int id = RelationshipsFor(sheetF).CreateRelationship(RelationshipURI.Table, tableF, sheetF.Parent);
            table.RelationshipId = RelationshipManager.GetRelationshipId(id);
            // Lists the table's relationship id in the sheet's tableParts.
            sheet.AddTable(table.RelationshipId);
        }

        /// <summary>
        /// Creates the part under the first free name prefix + N + ".xml" and its content type.
        /// </summary>
        private File CreatePart(string prefix, ISerializable part, Core.ContentType.ContentType type)
        {
            Directory root = DocumentFS.GetSandbox(Id);
            int n = 1;
            // Takes the first gap: if only sheet2.xml exists, N is 1; if sheet1.xml and sheet2.xml
            // both exist, N is 3.
            while (root.ExistsFile(prefix + n + ".xml"))
                n++;
            File file = root.CreateFile(prefix + n + ".xml", part);
            // Every created part gets a content type override, which needs ContentTypeManager to
            // be set already.
            ContentTypeManager.CreateOverride(type, file);
            return file;
        }

        private File FileOf(object obj)
        {
            // Matches the stored object by reference; First throws InvalidOperationException if
            // the object was never stored in the sandbox.
            return DocumentFS.GetSandbox(Id).GetFilesRecursive().First(f => f.Object == obj);
        }

        /// <summary>
        /// The relationships of a part (_rels/name.rels beside it), created on first use.
        /// </summary>
        private RelationshipManager RelationshipsFor(File part)
        {
            // Name is the bare file name, so workbook.xml in xl maps to
            // xl/_rels/workbook.xml.rels.
            string name = "_rels/" + part.Name + ".rels";
            if (!part.Parent.ExistsFile(name))
            {
                // A missing relationships part is created on first use and registered, so later
                // calls for the same part reuse it.
                var relManager = new RelationshipManager();
                RelationshipManagers.Add(relManager);
                part.Parent.CreateFile(name, relManager);
            }
            return part.Parent.GetFile(name).Object as RelationshipManager;
        }
    }
}
