/*
 * Checks that tables built in code are written to word/document.xml in body order, with table, row
 * and cell properties under their XML element names, and that they read back into equal objects.
 * Small static builders (TextParagraph, Cell, Row, Grid, Line) assemble the tables. Save writes a
 * document into a MemoryStream rewound to its start, Part opens one zip entry of that stream and
 * parses it, and RoundTrip combines the two for a single table. Most tests inspect the raw XML and
 * then reopen the same stream through DocumentManager.Instance.OpenWordDocument. The last test
 * checks that the Body.Paragraphs view edits paragraphs without moving the tables held in
 * Body.Elements.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using Xunit;
using Shading = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties.Shading;
using RP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties;
using TP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties;
using TR = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties;
using TC = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class WordTableTests
    {
        /// <summary>
        /// Main WordprocessingML namespace; names are built as W + "tbl", so a lookup by bare local
        /// name would find nothing.
        /// </summary>
        static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        /// <summary>
        /// A paragraph with a single run and no properties, used both as a body paragraph and as
        /// cell content.
        /// </summary>
        static Paragraph TextParagraph(string text)
        {
            var p = new Paragraph();
            p.Runs.Add(new Run(text));
            return p;
        }

        /// <summary>
        /// Every cell gets a TableCellProperties even when props is empty, so the read-back checks
        /// can reach cell.Properties.Properties directly. Props are added in argument order, which
        /// the type-order assertions depend on. Even an empty text still yields one paragraph
        /// holding one run.
        /// </summary>
        static TableCell Cell(string text, params ITableCellPropElement[] props)
        {
            var cell = new TableCell { Properties = new TableCellProperties() };
            foreach (var prop in props)
                cell.Properties.Properties.Add(prop);
            cell.Paragraphs.Add(TextParagraph(text));
            return cell;
        }

        /// <summary>
        /// Rows start without Properties; callers that need trPr assign row.Properties afterwards.
        /// </summary>
        static TableRow Row(params TableCell[] cells)
        {
            var row = new TableRow();
            foreach (var cell in cells)
                row.Cells.Add(cell);
            return row;
        }

        /// <summary>
        /// A table with no rows and one GridColumn per width; Grid(2000, 3000, 4000) gives three
        /// columns summing to 9000, matching the table width set in Job6Document.
        /// </summary>
        static Table Grid(params uint[] widths)
        {
            var table = new Table();
            foreach (var w in widths)
                table.Grid.Columns.Add(new GridColumn { Width = w });
            return table;
        }

        /// <summary>
        /// A new instance on every call, so the six sides of a Borders never share one object.
        /// </summary>
        static TP.BorderDefinition Line()
        {
            return new TP.BorderDefinition { Value = ST_Border.single, Width = 8, Color = "000000" };
        }

        /// <summary>
        /// Rewinding to zero lets Part and OpenWordDocument read the package from its start.
        /// </summary>
        static MemoryStream Save(Document doc)
        {
            var stream = new MemoryStream();
            doc.Save(stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// leaveOpen is true so the caller can pass the same stream to further Part calls or to
        /// OpenWordDocument; a missing entry makes GetEntry return null and the test fails with an
        /// exception.
        /// </summary>
        static XElement Part(Stream package, string name)
        {
            using (var zip = new ZipArchive(package, ZipArchiveMode.Read, true))
            using (var s = zip.GetEntry(name).Open())
                return XDocument.Load(s).Root;
        }

        /// <summary>
        /// Joins the Text elements of all runs in all paragraphs of the cell, ignoring any other
        /// run elements; a cell built with "" gives "".
        /// </summary>
        static string Text(TableCell cell)
        {
            return string.Concat(cell.Paragraphs.SelectMany(p => p.Runs).SelectMany(r => r.Elements.OfType<Text>()).Select(t => t.Value));
        }

        /// <summary>
        /// The job's document: a paragraph, a 3x3 table with borders, widths, a shaded header row
        /// and merged cells, a table styled by a table style, then a paragraph.
        /// </summary>
        static Document Job6Document()
        {
            // The style goes into the document's styles part through doc.CreateStyle, and each
            // styles.CreateStyle call adds one style element to it.
            Document doc = DocumentManager.Instance.CreateWordDocument();
            Styles styles = doc.CreateStyle();
            StyleElement style = styles.CreateStyle();
            style.StyleType = ST_StyleType.table;
            // "Grid1" is the id that the second table's TP.Style refers to further down.
            style.StyleId = "Grid1";
            style.AddStyleElement(new Name { Value = "Grid One" });
            style.TableProperties = new TableProperties();
            // These six style-level borders are what TableStyleOverridesSurviveOpenAndSave counts
            // under tblBorders.
            style.TableProperties.Properties.Add(new TP.Borders { Top = Line(), Bottom = Line(), Left = Line(), Right = Line(), InsideHorizontalEdges = Line(), InsideVerticalEdges = Line() });
            // A firstRow override with bold and colour run properties and a shading; the later
            // test expects them as rPr with b then color, and as tcPr holding shd.
            TableStyleProperties firstRow = style.AddTableStyle();
            firstRow.Type = ST_TblStyleOverrideType.firstRow;
            firstRow.AddRunProperty(new RP.Bold());
            firstRow.AddRunProperty(new RP.Color { Value = "C00000" });
            firstRow.AddProperty(new Shading { Value = ST_Shd.clear, Color = "auto", BackgroundColor = "FFFF00" });

            // Paragraphs go in through Body.Paragraphs and tables through Body.Elements, yet both
            // land in one sequence: p, tbl, p, tbl, p.
            doc.Body.Paragraphs.Add(TextParagraph("Before"));

            Table table = Grid(2000, 3000, 4000);
            // 9000 dxa equals the sum of the three grid columns, 2000 + 3000 + 4000.
            table.Properties.Properties.Add(new TP.Width { Value = 9000, Type = ST_TblWidth.dxa });
            table.Properties.Properties.Add(new TP.Borders { Top = Line(), Bottom = Line(), Left = Line(), Right = Line(), InsideHorizontalEdges = Line(), InsideVerticalEdges = Line() });
            table.Properties.Properties.Add(new TP.Layout { Type = ST_TblLayoutType.@fixed });
            // Each header cell's width matches its grid column, and every header cell carries the
            // same fill, BDD7EE, which the test reads back from the first and the last cell.
            var header = Row(
                Cell("Name", new TC.Width { Value = 2000, Type = ST_TblWidth.dxa }, new Shading { Value = ST_Shd.clear, Color = "auto", BackgroundColor = "BDD7EE" }),
                Cell("Kind", new TC.Width { Value = 3000, Type = ST_TblWidth.dxa }, new Shading { Value = ST_Shd.clear, Color = "auto", BackgroundColor = "BDD7EE" }),
                Cell("Note", new TC.Width { Value = 4000, Type = ST_TblWidth.dxa }, new Shading { Value = ST_Shd.clear, Color = "auto", BackgroundColor = "BDD7EE" }));
            // The header row repeats through TR.Header and has a minimum height of 600 under the
            // atLeast rule.
            header.Properties = new TableRowProperties();
            header.Properties.Properties.Add(new TR.Header());
            header.Properties.Properties.Add(new TR.Height { Value = 600, Type = ST_HeightRule.atLeast });
            table.Rows.Add(header);
            // The second row has only two cells: GridSpan 2 makes the first cover the 2000 and
            // 3000 columns, hence width 5000, and the second starts a vertical merge in the third
            // column.
            table.Rows.Add(Row(
                Cell("Spans two columns", new TC.Width { Value = 5000, Type = ST_TblWidth.dxa }, new TC.GridSpan { Value = 2 }),
                Cell("Spans two rows", new TC.Width { Value = 4000, Type = ST_TblWidth.dxa }, new TC.VerticallyMerged { Value = ST_Merge.restart }, new TC.VerticalAlignment { Value = ST_VerticalJc.center })));
            // The bare VerticallyMerged in the third row's last cell continues the merge begun
            // above; its text is empty, but the cell still holds a paragraph.
            table.Rows.Add(Row(
                Cell("A3", new TC.Width { Value = 2000, Type = ST_TblWidth.dxa }),
                Cell("B3", new TC.Width { Value = 3000, Type = ST_TblWidth.dxa }),
                Cell("", new TC.Width { Value = 4000, Type = ST_TblWidth.dxa }, new TC.VerticallyMerged())));
            doc.Body.Elements.Add(table);

            doc.Body.Paragraphs.Add(TextParagraph("Between"));

            // The second table sets no borders of its own and takes them from style Grid1.
            Table styled = Grid(3000, 3000);
            styled.Properties.Properties.Add(new TP.Style { Value = "Grid1" });
            styled.Properties.Properties.Add(new TP.Look { Value = "04A0" });
            styled.Rows.Add(Row(Cell("Styled head 1"), Cell("Styled head 2")));
            styled.Rows.Add(Row(Cell("Styled body 1"), Cell("Styled body 2")));
            doc.Body.Elements.Add(styled);

            doc.Body.Paragraphs.Add(TextParagraph("After"));
            return doc;
        }

        [Fact]
        public void Job6_TablesAreWrittenInBodyOrderAndReadBack()
        {
            var stream = Save(Job6Document());
            var body = Part(stream, "word/document.xml").Element(W + "body");
            // Exactly five children are required, so nothing else is written after the last
            // paragraph when no section properties are set.
            Assert.Equal(new[] { "p", "tbl", "p", "tbl", "p" }, body.Elements().Select(e => e.Name.LocalName));
            var tbl = body.Element(W + "tbl");
            // tblPr has to come before tblGrid, and both before the rows.
            Assert.Equal(new[] { "tblPr", "tblGrid", "tr", "tr", "tr" }, tbl.Elements().Select(e => e.Name.LocalName));
            // The first shd inside the first row is the header cell shading, not the firstRow
            // override from the style.
            Assert.Equal("BDD7EE", tbl.Element(W + "tr").Descendants(W + "shd").First().Attribute(W + "fill").Value);

            // Part left the stream open, so the same package is read here.
            Document read = DocumentManager.Instance.OpenWordDocument(stream);
            // Body.Paragraphs yields only the three paragraphs and skips both tables.
            Assert.Equal(new[] { "Before", "Between", "After" }, read.Body.Paragraphs.Select(p => ((Text)p.Runs[0].Elements[0]).Value));
            var tables = read.Body.Elements.OfType<Table>().ToList();
            Assert.Equal(2, tables.Count);
            var table = tables[0];
            Assert.Equal(new uint?[] { 2000, 3000, 4000 }, table.Grid.Columns.Select(c => c.Width));
            // The counts 3, 2, 3 follow from the spanning second row, which holds two cells.
            Assert.Equal(new[] { 3, 2, 3 }, table.Rows.Select(r => r.Cells.Count));
            Assert.Equal(new[] { "Name", "Kind", "Note" }, table.Rows[0].Cells.Select(Text));
            Assert.Equal(ST_HeightRule.atLeast, table.Rows[0].Properties.Properties.OfType<TR.Height>().Single().Type);
            Assert.Single(table.Rows[0].Properties.Properties.OfType<TR.Header>());
            Assert.Equal("BDD7EE", table.Rows[0].Cells[2].Properties.Properties.OfType<Shading>().Single().BackgroundColor);
            Assert.Equal(2, table.Rows[1].Cells[0].Properties.Properties.OfType<TC.GridSpan>().Single().Value);
            Assert.Equal(ST_Merge.restart, table.Rows[1].Cells[1].Properties.Properties.OfType<TC.VerticallyMerged>().Single().Value);
            // The bare merge element reads back with a null Value, not with continue, so the
            // reader keeps the omitted attribute as it was.
            Assert.Null(table.Rows[2].Cells[2].Properties.Properties.OfType<TC.VerticallyMerged>().Single().Value);
            Assert.Equal(ST_Border.single, table.Properties.Properties.OfType<TP.Borders>().Single().InsideVerticalEdges.Value);
            Assert.Equal(9000, table.Properties.Properties.OfType<TP.Width>().Single().Value);
            // Of the second table, only its style reference is checked.
            Assert.Equal("Grid1", tables[1].Properties.Properties.OfType<TP.Style>().Single().Value);
        }

        /// <summary>
        /// Saves a document whose body holds only the table, and opens it again.
        /// </summary>
        static Table RoundTrip(Table table, out XElement tbl)
        {
            // A fresh document whose body holds nothing but the given table, so Element(W + "tbl")
            // and Single() find exactly it.
            Document doc = DocumentManager.Instance.CreateWordDocument();
            doc.Body.Elements.Add(table);
            var stream = Save(doc);
            tbl = Part(stream, "word/document.xml").Element(W + "body").Element(W + "tbl");
            return DocumentManager.Instance.OpenWordDocument(stream).Body.Elements.OfType<Table>().Single();
        }

        [Fact]
        public void TablePropertiesAreWrittenUnderTheirOwnNamesAndReadBack()
        {
            Table table = Grid(4000);
            var props = table.Properties.Properties;
            // The properties are added in the order the assertion below expects in tblPr.
            props.Add(new TP.Style { Value = "Grid1" });
            // Written as tblpPr, a floating position anchored vertically to the page and
            // horizontally to the margin.
            props.Add(new TP.TablePosition { VerticalAnchor = ST_VAnchor.page, HorizontalAnchor = ST_HAnchor.margin, RelativeHAlignment = ST_XAlign.center, AbsoluteVAlignment = 1440 });
            props.Add(new TP.Overlap { Value = ST_TblOverlap.never });
            props.Add(new TP.BidiVisual { Value = ST_OnOff.One });
            props.Add(new TP.Width { Value = 5000, Type = ST_TblWidth.pct });
            props.Add(new TP.Alignment { Value = ST_Jc.center });
            props.Add(new TP.CellSpacing { Width = 20, Type = ST_TblWidth.dxa });
            props.Add(new TP.Indent { Width = 300, Type = ST_TblWidth.dxa });
            props.Add(new TP.Borders { Top = Line() });
            props.Add(new TP.Layout { Type = ST_TblLayoutType.autofit });
            props.Add(new TP.CellMargin { Left = new TP.MarginDefinition { Width = 100, Type = ST_TblWidth.dxa } });
            props.Add(new TP.Look { Value = "0020" });
            table.Rows.Add(Row(Cell("x")));

            Table read = RoundTrip(table, out XElement tbl);
            // Each property is written under its own element name, in the order it was added.
            Assert.Equal(new[] { "tblStyle", "tblpPr", "tblOverlap", "bidiVisual", "tblW", "jc", "tblCellSpacing", "tblInd", "tblBorders", "tblLayout", "tblCellMar", "tblLook" },
                tbl.Element(W + "tblPr").Elements().Select(e => e.Name.LocalName));
            // Reading preserves both the count and the order of the table properties, type for
            // type.
            Assert.Equal(props.Select(p => p.GetType()), read.Properties.Properties.Select(p => p.GetType()));
            Assert.Equal(ST_Jc.center, read.Properties.Properties.OfType<TP.Alignment>().Single().Value);
            Assert.Equal(300, read.Properties.Properties.OfType<TP.Indent>().Single().Width);
            Assert.Equal(20, read.Properties.Properties.OfType<TP.CellSpacing>().Single().Width);
            Assert.Equal(100, read.Properties.Properties.OfType<TP.CellMargin>().Single().Left.Width);
            Assert.Equal(ST_XAlign.center, read.Properties.Properties.OfType<TP.TablePosition>().Single().RelativeHAlignment);
        }

        [Fact]
        public void RowAndCellPropertiesAreReadBack()
        {
            Table table = Grid(1000, 1000, 1000);
            // The first cell carries five properties, including a diagonal border and a horizontal
            // merge that the second cell continues.
            var row = Row(
                Cell("a", new TC.Borders { Top = new TC.BorderDefinition { Value = ST_Border.@double }, TopLeft2BottomRight = new TC.BorderDefinition { Value = ST_Border.single } },
                    new TC.CellMargin { Top = new TC.MarginDefinition { Width = 50, Type = ST_TblWidth.dxa } },
                    new TC.HorizontallyMerged { Value = ST_Merge.restart }, new TC.TextDirection { Value = ST_TextDirection.btLr }, new TC.NoWrap()),
                Cell("b", new TC.HorizontallyMerged { Value = ST_Merge.@continue }));
            row.Properties = new TableRowProperties();
            // GridBefore takes its value as a string here.
            row.Properties.Properties.Add(new TR.GridBefore { Value = "1" });
            row.Properties.Properties.Add(new TR.WidthBefore { Width = 1000, Type = ST_TblWidth.dxa });
            row.Properties.Properties.Add(new TR.CantSplit());
            row.Properties.Properties.Add(new TR.Hidden { Value = ST_OnOff.Zero });
            // TR.Spacing is written as tblCellSpacing inside trPr, which the raw-XML assertions
            // below check along with its w and type attributes.
            row.Properties.Properties.Add(new TR.Spacing { Value = 15, Type = ST_TblWidth.dxa });
            table.Rows.Add(row);
            var after = Row(Cell("c"), Cell("d"));
            after.Properties = new TableRowProperties();
            // GridAfter and WidthAfter are set on the second row, complementing the first row's
            // before-values.
            after.Properties.Properties.Add(new TR.GridAfter { Value = "1" });
            after.Properties.Properties.Add(new TR.WidthAfter { Width = 1000, Type = ST_TblWidth.dxa });
            table.Rows.Add(after);

            Table read = RoundTrip(table, out XElement tbl);
            var spacing = tbl.Element(W + "tr").Element(W + "trPr").Element(W + "tblCellSpacing");
            Assert.Equal("15", spacing.Attribute(W + "w").Value);
            Assert.Equal("dxa", spacing.Attribute(W + "type").Value);
            var trPr = read.Rows[0].Properties.Properties;
            Assert.Equal(new[] { typeof(TR.GridBefore), typeof(TR.WidthBefore), typeof(TR.CantSplit), typeof(TR.Hidden), typeof(TR.Spacing) }, trPr.Select(p => p.GetType()));
            Assert.Equal(15, trPr.OfType<TR.Spacing>().Single().Value);
            Assert.Equal("1", read.Rows[1].Properties.Properties.OfType<TR.GridAfter>().Single().Value);
            var tcPr = read.Rows[0].Cells[0].Properties.Properties;
            // All five cell properties come back, NoWrap included.
            Assert.Equal(5, tcPr.Count);
            Assert.Equal(ST_Border.single, tcPr.OfType<TC.Borders>().Single().TopLeft2BottomRight.Value);
            Assert.Equal(50, tcPr.OfType<TC.CellMargin>().Single().Top.Width);
            Assert.Equal(ST_TextDirection.btLr, tcPr.OfType<TC.TextDirection>().Single().Value);
            Assert.Equal(ST_Merge.@continue, read.Rows[0].Cells[1].Properties.Properties.OfType<TC.HorizontallyMerged>().Single().Value);
        }

        [Fact]
        public void RecordedChangesKeepTheirDatesAndEarlierProperties()
        {
            // The Utc kind makes the written date attribute end in Z, as the raw-XML assertion
            // expects.
            var date = new DateTime(2024, 5, 1, 10, 30, 0, DateTimeKind.Utc);
            Table table = Grid(2000);
            // The change element keeps the earlier table properties; it is written as tblPrChange
            // holding a nested tblPr with a single tblW.
            var tblChange = new TP.PropertyChange { Id = 1, Author = "Ann", Date = date };
            tblChange.Properties.Add(new TP.Width { Value = 1000, Type = ST_TblWidth.dxa });
            table.Properties.Properties.Add(tblChange);
            // GridChange holds the earlier grid, here a single 1500 column.
            table.Grid.Change = new GridChange { Id = 2, Grid = new TableGrid() };
            table.Grid.Change.Grid.Columns.Add(new GridColumn { Width = 1500 });
            // Cell puts the cell change first in its properties, which is why the next line
            // reaches it as Properties[0].
            var row = Row(Cell("x", new TC.PropertyChange { Id = 4, Author = "Ann", Date = date }));
            ((TC.PropertyChange)row.Cells[0].Properties.Properties[0]).Properties.Add(new TC.NoWrap());
            // A row change holding the earlier row properties, with its own id, author and date.
            var rowChange = new TR.RowChange { Id = 3, Author = "Bob", Date = date };
            rowChange.Properties.Add(new TR.CantSplit());
            row.Properties = new TableRowProperties();
            row.Properties.Properties.Add(rowChange);
            table.Rows.Add(row);

            Table read = RoundTrip(table, out XElement tbl);
            // The date is written without fractional seconds and with a Z suffix.
            Assert.Equal("2024-05-01T10:30:00Z", tbl.Descendants(W + "tblPrChange").Single().Attribute(W + "date").Value);
            Assert.Equal("tblW", tbl.Descendants(W + "tblPrChange").Single().Element(W + "tblPr").Elements().Single().Name.LocalName);
            var readTbl = read.Properties.Properties.OfType<TP.PropertyChange>().Single();
            Assert.Equal(date, readTbl.Date);
            Assert.Equal(1000, readTbl.Properties.OfType<TP.Width>().Single().Value);
            // The earlier grid is read back from the changed grid.
            Assert.Equal(1500u, read.Grid.Change.Grid.Columns.Single().Width);
            var readRow = read.Rows[0].Properties.Properties.OfType<TR.RowChange>().Single();
            // The tuple compares author and date in one assertion.
            Assert.Equal(("Bob", date), (readRow.Author, readRow.Date));
            Assert.IsType<TR.CantSplit>(readRow.Properties.Single());
            Assert.IsType<TC.NoWrap>(read.Rows[0].Cells[0].Properties.Properties.OfType<TC.PropertyChange>().Single().Properties.Single());
        }

        [Fact]
        public void TableStyleOverridesSurviveOpenAndSave()
        {
            Document doc = Job6Document();
            var stream = Save(doc);
            // The styles part is located through the relationship whose Type ends in /styles, and
            // its Target is taken relative to word/.
            var rels = Part(stream, "word/_rels/document.xml.rels").Elements().Single(e => e.Attribute("Type").Value.EndsWith("/styles"));
            string name = "word/" + rels.Attribute("Target").Value;
            // Opening and saving again means the assertions cover what the reader kept, not only
            // what the builder wrote.
            var again = Save(DocumentManager.Instance.OpenWordDocument(stream));
            var stylePr = Part(again, name).Descendants(W + "tblStylePr").Single();
            Assert.Equal("firstRow", stylePr.Attribute(W + "type").Value);
            Assert.Equal(new[] { "b", "color" }, stylePr.Element(W + "rPr").Elements().Select(e => e.Name.LocalName));
            Assert.Equal("FFFF00", stylePr.Element(W + "tcPr").Element(W + "shd").Attribute(W + "fill").Value);
            // Six border elements, one for each side set in Job6Document.
            Assert.Equal(6, Part(again, name).Element(W + "style").Element(W + "tblPr").Element(W + "tblBorders").Elements().Count());
        }

        [Fact]
        public void ParagraphsChangedThroughTheBodyKeepTheirPlaceAmongTables()
        {
            // A bare Body is enough here; nothing is saved.
            var body = new Body();
            var first = TextParagraph("first");
            var table = Grid(1000);
            var last = TextParagraph("last");
            body.Paragraphs.Add(first);
            body.Elements.Add(table);
            body.Paragraphs.Add(last);

            var inserted = TextParagraph("inserted");
            // Index 1 counts paragraphs only, so it points at "last", and inserted goes in front
            // of it, after the table.
            body.Paragraphs.Insert(1, inserted);
            Assert.Equal(new IBodyElement[] { first, table, inserted, last }, body.Elements);
            var replaced = TextParagraph("replaced");
            // The replacement takes the slot of first in Elements, still ahead of the table.
            body.Paragraphs[0] = replaced;
            body.Paragraphs.Remove(last);
            Assert.Equal(new IBodyElement[] { replaced, table, inserted }, body.Elements);
            // Clear removes only paragraphs; the table stays in Elements.
            body.Paragraphs.Clear();
            Assert.Equal(new IBodyElement[] { table }, body.Elements);
        }
    }
}
