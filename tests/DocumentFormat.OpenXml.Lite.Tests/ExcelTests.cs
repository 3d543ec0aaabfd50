/*
 * Round-trip tests for spreadsheets: each test builds or hand-writes a workbook, inspects raw XML
 * parts of the saved package, and reopens it to compare the object model. Save writes to a
 * MemoryStream and rewinds it. Reopen hands that stream to OpenExcelDocument, and Part unzips one
 * named entry into an XDocument, so each Part or Reopen call serializes the workbook again.
 * TextCell is the shared way to put inline text in a cell. The later tests pin down single
 * behaviours: font element replacement, table loading, row ordering and column references past Z.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using Xunit;
using Bold = DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties.Bold;
using RunColor = DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties.Color;
using Italic = DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties.Italic;
using Table = DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table.Table;
using TableStyleInfo = DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table.TableStyleInfo;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class ExcelTests
    {
        /// <summary>
        /// Main SpreadsheetML namespace; elements in the saved parts must be looked up with it,
        /// because a bare local name does not match a namespaced element in LINQ to XML.
        /// </summary>
        private static readonly XNamespace S = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

        private static MemoryStream Save(Workbook wb)
        {
            var stream = new MemoryStream();
            wb.Save(stream);
            // Save leaves the position at the end of the written data, so it is reset for the
            // reader.
            stream.Position = 0;
            return stream;
        }

        private static Workbook Reopen(Workbook wb)
        {
            return DocumentManager.Instance.OpenExcelDocument(Save(wb));
        }

        /// <summary>
        /// Each call saves a fresh copy of the workbook. XDocument.Load reads the whole entry
        /// before the zip is disposed, and a wrong part name makes GetEntry return null, so the
        /// test fails on Open rather than on an assertion.
        /// </summary>
        private static XDocument Part(Workbook wb, string name)
        {
            using (var zip = new ZipArchive(Save(wb)))
            using (var entry = zip.GetEntry(name).Open())
                return XDocument.Load(entry);
        }

        /// <summary>
        /// Setting Type to inlineStr together with InlineString marks the text as stored in the
        /// cell itself, instead of as an index into the shared-string table.
        /// </summary>
        private static Cell TextCell(Worksheet ws, int row, int column, string text)
        {
            Cell cell = ws.CreateCell(row, column);
            cell.Type = ST_CellType.inlineStr;
            cell.InlineString = new StringItem { Text = new SimpleText(text) };
            return cell;
        }

        [Fact]
        public void Job10_WorkbookWithSheetsNumbersTextFormulaWidthAndMerge_RoundTrips()
        {
            Workbook wb = DocumentManager.Instance.CreateExcelDocument();
            Worksheet data = wb.AddWorksheet("Data");
            wb.AddWorksheet("Other");
            data.CreateCell(1, 1).Value = new SimpleText("2");
            data.CreateCell(1, 2).Value = new SimpleText("3.5");
            data.CreateCell(1, 3).Formula = new SimpleText("A1+B1");
            // Column 27 is the first two-letter column: 1 to 26 map to A to Z, so 27 becomes AA,
            // which the saved reference AA2 is checked against below.
            TextCell(data, 2, 27, "Hello");
            ColumnInformation col = data.AddColumnInformation();
            // Minimum and Maximum are the inclusive span of columns the width covers, here only
            // column A; CustomWidth marks the width as set explicitly.
            col.Minimum = 1; col.Maximum = 1; col.Width = 30; col.CustomWidth = true;
            data.MergeCells("A5", "C5");

            XElement sheet = Part(wb, "xl/worksheets/sheet1.xml").Root;
            Assert.Equal("30", sheet.Element(S + "cols").Element(S + "col").Attribute("width").Value);
            // Last relies on cells being written row by row, so the row 2 inline-text cell comes
            // after the three cells of row 1.
            Assert.Equal("AA2", sheet.Descendants(S + "c").Last().Attribute("r").Value);
            Assert.Equal("A5:C5", sheet.Element(S + "mergeCells").Element(S + "mergeCell").Attribute("ref").Value);

            Workbook back = Reopen(wb);
            // The reopened worksheets are expected in the order AddWorksheet was called.
            Assert.Equal(new[] { "Data", "Other" }, back.Worksheets.Select(w => w.Name));
            Worksheet ws = back.Worksheets[0];
            Assert.Equal("3.5", ws.Data[1][2].Value.Value);
            Assert.Equal("A1+B1", ws.Data[1][3].Formula.Value);
            Assert.Equal("Hello", ws.Data[2][27].InlineString.Text.Value);
            Assert.Equal(30, ws.ColumnInformations.Single().Width);
            // The merge given as two corner references is stored as one range reference, both in
            // the XML and after reopening.
            Assert.Equal("A5:C5", ws.MergedCells.MergedCells.Single().Reference);
        }

        [Fact]
        public void Job11_FileAsLibreOfficeSavesIt_IsReadChangedAndSavedAgain()
        {
            // Namespace declarations shared by every hand-written part below: the default main
            // namespace and the r prefix that the sheet element's relationship id uses.
            const string ns = "xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"";
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/";
            // Each tuple is a zip entry name and its XML. Together they form a complete package in
            // another producer's style, with attributes the tests never set themselves: sheet
            // state, calcPr settings, row outline levels, a font with val="true", and a shared
            // string split into two runs.
            var parts = new[]
            {
                ("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"xml\" ContentType=\"application/xml\"/><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/><Override PartName=\"/xl/sharedStrings.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml\"/><Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/></Types>"),
                ("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "officeDocument\" Target=\"xl/workbook.xml\"/><Relationship Id=\"rId2\" Type=\"" + rel + "extended-properties\" Target=\"docProps/app.xml\"/></Relationships>"),
                ("docProps/app.xml", "<Properties xmlns=\"http://schemas.openxmlformats.org/officeDocument/2006/extended-properties\"><Application>LibreOffice</Application></Properties>"),
                ("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "styles\" Target=\"styles.xml\"/><Relationship Id=\"rId2\" Type=\"" + rel + "worksheet\" Target=\"worksheets/sheet1.xml\"/><Relationship Id=\"rId3\" Type=\"" + rel + "sharedStrings\" Target=\"sharedStrings.xml\"/></Relationships>"),
                ("xl/workbook.xml", "<workbook " + ns + "><fileVersion appName=\"Calc\"/><bookViews><workbookView activeTab=\"0\"/></bookViews><sheets><sheet name=\"Prices\" sheetId=\"1\" state=\"visible\" r:id=\"rId2\"/></sheets><calcPr iterateCount=\"100\" refMode=\"A1\" iterate=\"false\"/></workbook>"),
                ("xl/styles.xml", "<styleSheet " + ns + "><fonts count=\"1\"><font><b val=\"true\"/><sz val=\"10\"/><name val=\"Arial\"/><family val=\"2\"/></font></fonts><fills count=\"1\"><fill><patternFill patternType=\"none\"/></fill></fills><borders count=\"1\"><border diagonalUp=\"false\" diagonalDown=\"false\"><left/><right/><top/><bottom/><diagonal/></border></borders><cellXfs count=\"1\"><xf numFmtId=\"164\" fontId=\"0\" fillId=\"0\" borderId=\"0\" applyFont=\"true\"><alignment horizontal=\"general\" wrapText=\"false\"/><protection locked=\"true\" hidden=\"false\"/></xf></cellXfs></styleSheet>"),
                ("xl/sharedStrings.xml", "<sst " + ns + " count=\"2\" uniqueCount=\"2\"><si><t xml:space=\"preserve\">Apple</t></si><si><r><rPr><b val=\"true\"/><sz val=\"10\"/></rPr><t xml:space=\"preserve\">Pe</t></r><r><t>ar</t></r></si></sst>"),
                ("xl/worksheets/sheet1.xml", "<worksheet " + ns + "><sheetPr filterMode=\"false\"><pageSetUpPr fitToPage=\"false\"/></sheetPr><dimension ref=\"A1:B2\"/><sheetViews><sheetView workbookViewId=\"0\"><selection pane=\"topLeft\" activeCell=\"A1\" sqref=\"A1\"/></sheetView></sheetViews><sheetFormatPr defaultColWidth=\"11.53\" defaultRowHeight=\"12.8\" zeroHeight=\"false\" outlineLevelRow=\"0\" outlineLevelCol=\"0\"></sheetFormatPr><sheetData><row r=\"1\" customFormat=\"false\" ht=\"12.8\" hidden=\"false\" customHeight=\"false\" outlineLevel=\"0\" collapsed=\"false\"><c r=\"A1\" s=\"0\" t=\"s\"><v>0</v></c><c r=\"B1\" s=\"0\" t=\"n\"><v>5</v></c></row><row r=\"2\" customFormat=\"false\" ht=\"12.8\" hidden=\"false\" customHeight=\"true\" outlineLevel=\"1\" collapsed=\"false\"><c r=\"A2\" s=\"0\" t=\"s\"><v>1</v></c><c r=\"B2\" s=\"0\" t=\"n\"><v>15</v></c></row></sheetData><pageMargins left=\"0.75\" right=\"0.75\" top=\"1\" bottom=\"1\" header=\"0.5\" footer=\"0.5\"/></worksheet>")
            };
            var input = new MemoryStream();
            // leaveOpen keeps input usable after the archive is disposed and its directory is
            // written. Each StreamWriter is closed before the next entry is created, because
            // Create mode allows only one open entry at a time.
            using (var zip = new ZipArchive(input, ZipArchiveMode.Create, true))
                foreach (var (name, xml) in parts)
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), Encoding.UTF8))
                        writer.Write(xml);
            // Rewound so the reader starts at the zip's first byte rather than its end.
            input.Position = 0;

            Workbook wb = DocumentManager.Instance.OpenExcelDocument(input);
            Worksheet ws = wb.Worksheets.Single();
            // Row 2 is the row with customHeight="true" and outlineLevel="1" in the input, so its
            // flags are checked.
            Row row = ws.Data[2];
            Assert.Equal("Prices", ws.Name);
            Assert.True(row.CustomHeight);
            Assert.Equal(1u, row.OutlineLevel);
            Assert.False(ws.FormatProperties.ZeroHeight);
            // A shared-string cell holds an index in its value: A1 holds 0 and selects the first
            // item, whose text is plain.
            Assert.Equal("Apple", wb.SharedStrings.Items[int.Parse(ws.Data[1][1].Value.Value)].Text.Value);
            // The second item has no plain text but two runs, Pe and ar, so its text is rebuilt by
            // joining the run texts into Pear.
            Assert.Equal("Pear", string.Concat(wb.SharedStrings.Items[int.Parse(row[1].Value.Value)].Runs.Select(r => r.Text.Value)));

            // Three kinds of edit: a number cell's value is changed, a shared string is rewritten
            // in place so A1 now shows Plum, and an inline-text cell is added in a new row 3.
            ws.Data[1][2].Value = new SimpleText("7");
            wb.SharedStrings.Items[0].Text.Value = "Plum";
            TextCell(ws, 3, 1, "Fig");
            Workbook back = Reopen(wb);
            Worksheet sheet = back.Worksheets.Single();
            Assert.Equal("7", sheet.Data[1][2].Value.Value);
            Assert.Equal("Plum", back.SharedStrings.Items[0].Text.Value);
            Assert.Equal("Fig", sheet.Data[3][1].InlineString.Text.Value);
            // The bold flag read from the first font's val="true" must survive the rewrite as a
            // true value.
            Assert.True(back.Styles.Fonts.FontList[0].Elements.OfType<Bold>().Single().Value);
            // docProps/app.xml is never touched through the model, yet the test expects it to be
            // carried into the saved package.
            using (var zip = new ZipArchive(Save(back)))
                Assert.NotNull(zip.GetEntry("docProps/app.xml"));
        }

        [Fact]
        public void Job12_CellStyleWithBoldRedFontYellowFillBorderAndNumberFormat_RoundTrips()
        {
            Workbook wb = DocumentManager.Instance.CreateExcelDocument();
            Worksheet ws = wb.AddWorksheet("Styled");
            // Font elements are added one at a time. Each style collection's Add method returns
            // the index that a cell format uses to refer to the entry.
            Font font = new Font();
            font.AddElement(new Bold());
            font.AddElement(new RunColor { RGB = "FFFF0000" });
            uint fontId = wb.Styles.Fonts.AddFont(font);
            uint fillId = wb.Styles.Fills.AddFill(new Fill { PatternFill = new PatternFill { PatternType = ST_PatternType.solid, ForegroundColor = new Color { RBG = "FFFFFF00" } } });
            uint borderId = wb.Styles.Borders.AddBorder(new Border { Bottom = new BorderProperties { Style = ST_BorderStyle.thin } });
            // The NumberFormats collection is assigned before use rather than assumed present on a
            // new workbook.
            wb.Styles.NumberFormats = new NumberFormats();
            // Id 164 is used because lower ids are reserved for SpreadsheetML's built-in formats;
            // the cell format below refers to the same 164.
            wb.Styles.NumberFormats.AddNumberFormat(new NumberFormat { Id = 164, FormatCode = "0.00" });
            // The returned index is what a cell's StyleIndex stores, linking the cell to this
            // font, fill, border and number format together.
            uint xf = wb.Styles.CellFormats.AddFormat(new FormattingElement { NumberFormatId = 164, FontId = fontId, FillId = fillId, BorderId = borderId, ApplyFont = true, ApplyFill = true });
            ws.CreateCell(1, 1).StyleIndex = xf;

            XElement styles = Part(wb, "xl/styles.xml").Root;
            // The children must be written in schema order, numFmts first. The test sets the
            // number formats after fonts, fills and borders, so this proves the order does not
            // follow the order of assignment.
            Assert.Equal(new[] { "numFmts", "fonts", "fills", "borders", "cellXfs" }, styles.Elements().Select(e => e.Name.LocalName));
            // The colour set through the Color's RBG property is written as the rgb attribute of
            // fgColor.
            Assert.Equal("FFFFFF00", styles.Descendants(S + "fgColor").Single().Attribute("rgb").Value);

            Workbook back = Reopen(wb);
            // Follows the same chain a reader would: the cell's StyleIndex selects a cellXfs
            // entry, whose FontId, FillId and BorderId index their own lists.
            FormattingElement format = back.Styles.CellFormats.FormatList[(int)back.Worksheets[0].Data[1][1].StyleIndex];
            Font backFont = back.Styles.Fonts.FontList[(int)format.FontId];
            Assert.Equal("FFFF0000", backFont.Elements.OfType<RunColor>().Single().RGB);
            Assert.Single(backFont.Elements.OfType<Bold>());
            Assert.Equal(ST_PatternType.solid, back.Styles.Fills.FillList[(int)format.FillId].PatternFill.PatternType);
            Assert.Equal(ST_BorderStyle.thin, back.Styles.Borders.BorderList[(int)format.BorderId].Bottom.Style);
            Assert.Equal("0.00", back.Styles.NumberFormats.NumberFormatList.Single().FormatCode);
        }

        [Fact]
        public void Job13_RichTextAndPhoneticRunsInCellText_RoundTrip()
        {
            Workbook wb = DocumentManager.Instance.CreateExcelDocument();
            Worksheet ws = wb.AddWorksheet("Rich");
            Cell cell = ws.CreateCell(1, 1);
            cell.Type = ST_CellType.inlineStr;
            cell.InlineString = new StringItem();
            // Space preserve keeps the trailing blank in "Bold ", so the joined runs read "Bold
            // italic" after reload.
            var bold = new RichTextRun { Text = new SimpleText("Bold ") { Space = "preserve" } };
            bold.AddProperty(new Bold());
            bold.AddProperty(new RunColor { Theme = 1 });
            // Two colours are added to one run, and the assertion below expects only the later
            // theme 4, so AddProperty replaces a property of the same type.
            bold.AddProperty(new RunColor { Theme = 4 });
            var italic = new RichTextRun { Text = new SimpleText("italic") };
            italic.AddProperty(new Italic());
            cell.InlineString.Runs.Add(bold);
            cell.InlineString.Runs.Add(italic);
            // The phonetic run gives the reading bo for base characters 0 to 4 of the text.
            cell.InlineString.PhoneticRuns.Add(new PhoneticRun { Text = new SimpleText("bo"), BaseTextStartIndex = 0, BaseTextEndIndex = 4 });
            cell.InlineString.PhoneticProperties = new PhoneticProperty { FontId = 0, PhoneticType = ST_PhoneticType.Hiragana };

            XElement inline = Part(wb, "xl/worksheets/sheet1.xml").Root.Descendants(S + "is").Single();
            // Inside the inline string, the runs must come first, then the phonetic runs, then the
            // phonetic properties.
            Assert.Equal(new[] { "r", "r", "rPh", "phoneticPr" }, inline.Elements().Select(e => e.Name.LocalName));

            StringItem back = Reopen(wb).Worksheets[0].Data[1][1].InlineString;
            Assert.Equal("Bold italic", string.Concat(back.Runs.Select(r => r.Text.Value)));
            Assert.Equal(4u, back.Runs[0].Properties.Properties.OfType<RunColor>().Single().Theme);
            Assert.Single(back.Runs[1].Properties.Properties.OfType<Italic>());
            Assert.Equal("bo", back.PhoneticRuns.Single().Text.Value);
            Assert.Equal(ST_PhoneticType.Hiragana, back.PhoneticProperties.PhoneticType);
        }

        [Fact]
        public void Job14_TableWithHeaderRowAndAutoFilter_IsListedOnItsSheetAndReadBack()
        {
            Workbook wb = DocumentManager.Instance.CreateExcelDocument();
            Worksheet ws = wb.AddWorksheet("Fruit");
            TextCell(ws, 1, 1, "Name");
            TextCell(ws, 1, 2, "Qty");
            TextCell(ws, 2, 1, "Apple");
            ws.CreateCell(2, 2).Value = new SimpleText("5");
            // The table and its auto-filter cover the same A1:B2 range: header cells in row 1 and
            // one data row.
            var table = new Table { Reference = "A1:B2", Name = "Fruit", DisplayName = "Fruit", AutoFilter = new AutoFilter { Reference = "A1:B2" }, TableStyleInfo = new TableStyleInfo { Name = "TableStyleMedium2", ShowRowStripes = true } };
            // Columns are added once per header cell so that the column names match the header
            // text.
            table.AddColumn("Name");
            table.AddColumn("Qty");
            ws.CreateTable(table);

            // Saving lists the table on its sheet under tableParts with a count. The sheet's
            // relationship points to the table part by a path relative to the worksheets folder.
            XElement parts = Part(wb, "xl/worksheets/sheet1.xml").Root.Element(S + "tableParts");
            Assert.Equal("1", parts.Attribute("count").Value);
            Assert.Equal("../tables/table1.xml", Part(wb, "xl/worksheets/_rels/sheet1.xml.rels").Root.Elements().Single().Attribute("Target").Value);

            Table back = Reopen(wb).Worksheets[0].Tables.Single();
            // Id and RelationshipId were never set; the reloaded table is expected to carry 1 and
            // rId1 as the only table of the only sheet.
            Assert.Equal(1u, back.Id);
            Assert.Equal("rId1", back.RelationshipId);
            Assert.Equal("A1:B2", back.AutoFilter.Reference);
            Assert.Equal(new[] { "Name", "Qty" }, back.TableColumns.Columns.Select(c => c.Name));
            Assert.Equal("TableStyleMedium2", back.TableStyleInfo.Name);
        }

        [Fact]
        public void Job15_ConditionalFormattingWithDifferentialFormat_RoundTrips()
        {
            Workbook wb = DocumentManager.Instance.CreateExcelDocument();
            Worksheet ws = wb.AddWorksheet("Check");
            ws.CreateCell(1, 1).Value = new SimpleText("15");
            // Conditional formats refer to differential formats by index in the Formats
            // collection; this one is index 0, which FormatId below points to.
            wb.Styles.Formats = new Formats();
            wb.Styles.Formats.AddElement(new Formatting { Fill = new Fill { PatternFill = new PatternFill { PatternType = ST_PatternType.solid, BackgroundColor = new Color { RBG = "FF00FF00" } } } });
            // The rule matches cells in A1:A3 whose value is greater than 10; A1 holds 15, so it
            // would apply there.
            var rule = new ConditionalFormattingRule { Type = ST_CfType.cellIs, Operator = ST_ConditionalFormattingOperator.greaterThan, FormatId = 0, Priority = 1 };
            rule.Formulas.Add(new Formula("10"));
            var formatting = new ConditionalFormatting { Reference = "A1:A3" };
            formatting.Rules.Add(rule);
            ws.ConditionalFormattings.Add(formatting);

            Workbook back = Reopen(wb);
            ConditionalFormattingRule backRule = back.Worksheets[0].ConditionalFormattings.Single().Rules.Single();
            Assert.Equal(ST_ConditionalFormattingOperator.greaterThan, backRule.Operator);
            Assert.Equal("10", backRule.Formulas.Single().Value);
            // Resolving FormatId through the reopened styles shows that the link between the rule
            // and its differential format survives a save.
            Assert.Equal("FF00FF00", back.Styles.Formats.FormattingElements[(int)backRule.FormatId].Fill.PatternFill.BackgroundColor.RBG);
        }

        [Fact]
        public void Job16_DrawingPartOnSheet_IsCreatedAndFoundAgain()
        {
            Workbook wb = DocumentManager.Instance.CreateExcelDocument();
            Worksheet ws = wb.AddWorksheet("Drawn");
            var drawing = ws.CreateDrawing();
            // CreateDrawing both returns the drawing and attaches it to the sheet, so
            // DrawingElement is the very same instance.
            Assert.Same(drawing, ws.DrawingElement);

            XElement sheet = Part(wb, "xl/worksheets/sheet1.xml").Root;
            // The sheet's drawing element stores the relationship id in the r:id attribute, and it
            // must equal the id the drawing object holds.
            Assert.Equal(drawing.RelationshipId, sheet.Element(S + "drawing").Attribute(XName.Get("id", "http://schemas.openxmlformats.org/officeDocument/2006/relationships")).Value);
            // The drawing part is saved with a wsDr root element.
            Assert.Equal("wsDr", Part(wb, "xl/drawings/drawing1.xml").Root.Name.LocalName);
            Assert.NotNull(Reopen(wb).Worksheets[0].DrawingElement);
        }

        [Fact]
        public void FontElements_RejectASecondElementOfOneType_AndAddElementReplacesIt()
        {
            Font font = new Font();
            font.AddElement(new RunColor { RGB = "FF000000" });
            // The second colour replaces the first one as a whole, so the RGB from the first is
            // gone and only Theme 3 remains.
            font.AddElement(new RunColor { Theme = 3 });
            Assert.Null(font.Elements.OfType<RunColor>().Single().RGB);
            Assert.Equal(3u, font.Elements.OfType<RunColor>().Single().Theme);
            // Adding straight to Elements bypasses the replacement and throws, because the list
            // allows one element of each type.
            Assert.Throws<OpenXmlException>(() => font.Elements.Add(new RunColor()));
        }

        [Fact]
        public void TableDeserialize_KeepsTheRelationshipIdSetBeforeLoading()
        {
            var table = new Table { Id = 2, Reference = "A1:A2", DisplayName = "T" };
            table.AddColumn("A");
            // RelationshipId is set before loading, and the test expects Deserialize to keep it
            // while filling the other fields from the XML.
            var loaded = new Table { RelationshipId = "rId7" };
            loaded.Deserialize(new MemoryStream(table.Serialize()));
            Assert.Equal("rId7", loaded.RelationshipId);
            Assert.Equal("T", loaded.DisplayName);
        }

        [Fact]
        public void TablePartWithPlainAttributesAndNoColumnCount_IsReadAndTakesANewColumn()
        {
            Workbook wb = DocumentManager.Instance.CreateExcelDocument();
            // The table exists only so that the package holds a table part and its relationships;
            // its XML is swapped out next.
            wb.AddWorksheet("Fruit").CreateTable(new Table { Reference = "A1:B2", DisplayName = "Fruit" });
            MemoryStream saved = Save(wb);
            // Update mode with leaveOpen allows the entry to be replaced in the same stream. The
            // old entry is deleted first so that the name appears only once.
            using (var zip = new ZipArchive(saved, ZipArchiveMode.Update, true))
            {
                zip.GetEntry("xl/tables/table1.xml").Delete();
                // The replacement part has unprefixed attributes and a tableColumns element with
                // no count attribute.
                using (var writer = new StreamWriter(zip.CreateEntry("xl/tables/table1.xml").Open(), Encoding.UTF8))
                    writer.Write("<table xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" id=\"1\" name=\"Fruit\" displayName=\"Fruit\" ref=\"A1:B2\" headerRowCount=\"1\" totalsRowShown=\"0\"><autoFilter ref=\"A1:B2\"/><tableColumns><tableColumn id=\"1\" name=\"Name\"/><tableColumn id=\"2\" name=\"Qty\"/></tableColumns></table>");
            }
            saved.Position = 0;

            Table back = DocumentManager.Instance.OpenExcelDocument(saved).Worksheets[0].Tables.Single();
            Assert.Equal("A1:B2", back.Reference);
            Assert.Equal(1u, back.HeaderRowCount);
            // With two columns read from the file, the next column takes id 3, and the count
            // becomes 3 even though the file gave none.
            Assert.Equal(3, back.AddColumn("Price").Id);
            Assert.Equal(3u, back.TableColumns.Count);
        }

        [Fact]
        public void CreateCell_AfterARowAddedWithoutIndex_KeepsNumberedRowsInOrder()
        {
            Workbook wb = DocumentManager.Instance.CreateExcelDocument();
            Worksheet ws = wb.AddWorksheet("Rows");
            ws.CreateCell(5, 1);
            ws.CreateCell(9, 1);
            // AddRow appends a row with no Index. CreateCell for row 2 afterwards must still put
            // row 2 before rows 5 and 9 among the numbered rows.
            ws.Data.AddRow();
            ws.CreateCell(2, 1);
            Assert.Equal(new uint?[] { 2, 5, 9 }, ws.Data.Rows.Where(r => r.Index != null).Select(r => r.Index));
        }

        [Fact]
        public void CellReference_BeyondColumnZ_IsWrittenAndReadBack()
        {
            Workbook wb = DocumentManager.Instance.CreateExcelDocument();
            Worksheet ws = wb.AddWorksheet("Wide");
            ws.CreateCell(3, 26).Value = new SimpleText("1");
            // Column 703 is the first three-letter column: 26 one-letter plus 26 × 26 = 676
            // two-letter columns make 702, so 703 is AAA.
            ws.CreateCell(3, 703).Value = new SimpleText("2");
            Assert.Equal(new[] { "Z3", "AAA3" }, ws.Data[3].Cells.Select(c => c.Reference));
            Assert.Equal("2", Reopen(wb).Worksheets[0].Data[3][703].Value.Value);
        }
    }
}
