/*
 * Builds a Word document through the DocumentManager singleton with a paragraph style, three body
 * paragraphs, a header, a footer and page settings, then saves it, reads it back and prints each
 * paragraph's text. A workbook with one sheet goes the same way: create it, fill cells, save,
 * reopen and print. Each file is written in one using block and read in the next, so it is closed
 * before it is read back.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using PP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties;
using RP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties;
using SP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties;

// Writes example.docx and example.xlsx into the folder given (or the current one), opens both again
// and prints what they hold.
string folder = args.Length > 0 ? args[0] : ".";

Document doc = DocumentManager.Instance.CreateWordDocument();
Styles styles = doc.CreateStyle();
StyleElement note = styles.CreateStyle();
note.StyleType = ST_StyleType.paragraph;
// The ParagraphStyle value further down must match this StyleId; the Name element is a separate
// value that happens to use the same text.
note.StyleId = "Note";
note.AddStyleElement(new Name { Value = "Note" });
note.RunProperties = new RunProperties();
note.RunProperties.Properties.Add(new RP.Italic());
note.RunProperties.Properties.Add(new RP.Color { Value = "2E74B5" });

// Paragraph() only adds runs, so the alignment is set on its result afterwards.
Paragraph title = Paragraph(new Run("Quarterly report") { Properties = Props(new RP.Bold(), new RP.FontSize { Value = 36 }) });
title.Properties = new ParagraphProperties();
title.Properties.Properties.Add(new PP.ParagraphAlignment { Value = ST_Jc.center });
doc.Body.Paragraphs.Add(title);
doc.Body.Paragraphs.Add(Paragraph(
    new Run("Bold, ") { Properties = Props(new RP.Bold()) },
    new Run("italic ") { Properties = Props(new RP.Italic()) },
    new Run("and larger text.") { Properties = Props(new RP.FontSize { Value = 32 }) }));
Paragraph styled = Paragraph(new Run("A paragraph in the Note style."));
styled.Properties = new ParagraphProperties();
styled.Properties.Properties.Add(new PP.ParagraphStyle { Value = "Note" });
doc.Body.Paragraphs.Add(styled);

Header header = doc.CreateHeader();
header.Paragraphs.Add(Paragraph(new Run("Example header")));
Footer footer = doc.CreateFooter();
footer.Paragraphs.Add(Paragraph(new Run("Example footer")));
var section = new SectionProperties();
section.HeaderReferences.Add(new HeaderReference(header));
section.FooterReferences.Add(new FooterReference(footer));
// Sizes are in twentieths of a point: 11906 by 16838 is 210 by 297 mm, an A4 portrait page.
section.Properties.Add(new SP.PageSize { Width = 11906, Height = 16838 });
// 1440 twentieths of a point is one inch on every side; the header and footer sit 720, half an
// inch, from the page edge.
section.Properties.Add(new SP.PageMargins { Top = 1440, Right = 1440, Bottom = 1440, Left = 1440, Header = 720, Footer = 720, Gutter = 0 });
doc.Body.SectionProperties = section;

string docxPath = Path.Combine(folder, "example.docx");
using (var file = File.Create(docxPath))
    doc.Save(file);
using (var file = File.OpenRead(docxPath))
{
    Document opened = DocumentManager.Instance.OpenWordDocument(file);
    // Only the Text elements of each run are joined, so formatting is dropped and the three runs
    // of the second paragraph print as one line.
    foreach (Paragraph p in opened.Body.Paragraphs)
        Console.WriteLine(string.Concat(p.Runs.SelectMany(r => r.Elements.OfType<Text>()).Select(t => t.Value)));
}

Workbook workbook = DocumentManager.Instance.CreateExcelDocument();
Worksheet sheet = workbook.AddWorksheet("Sales");
// CreateCell takes the row first and then the column, both counted from 1: (1, 1) is A1 and (1, 2)
// is B1, as read back through Data[1][1] and Data[1][2] below.
sheet.CreateCell(1, 1).Value = new SimpleText("1200");
sheet.CreateCell(1, 2).Value = new SimpleText("800");
// C1 holds only a formula with no stored result, so the read-back prints its formula text.
sheet.CreateCell(1, 3).Formula = new SimpleText("A1+B1");
string xlsxPath = Path.Combine(folder, "example.xlsx");
using (var file = File.Create(xlsxPath))
    workbook.Save(file);
using (var file = File.OpenRead(xlsxPath))
{
    // Single() throws unless the reopened workbook has exactly one worksheet, as built here.
    Worksheet read = DocumentManager.Instance.OpenExcelDocument(file).Worksheets.Single();
    // Prints A1=1200 B1=800 C1==A1+B1; the second '=' comes from the label, because the formula is
    // stored without one.
    Console.WriteLine("A1=" + read.Data[1][1].Value.Value + " B1=" + read.Data[1][2].Value.Value + " C1==" + read.Data[1][3].Formula.Value);
}

static Paragraph Paragraph(params Run[] runs)
{
    var paragraph = new Paragraph();
    foreach (Run run in runs)
        paragraph.Runs.Add(run);
    return paragraph;
}

static RunProperties Props(params IRunPropElement[] elements)
{
    var properties = new RunProperties();
    foreach (IRunPropElement element in elements)
        properties.Properties.Add(element);
    return properties;
}
