/*
 * Builds two small workbooks and embeds each one in a new word-processing document through
 * AddWorkbookFor. It then saves the package, reopens it and reads each workbook back by the
 * relationship id its embed call returned. The content-types check expects a single Default entry
 * for the xlsx extension, even though two workbooks were embedded.
 */
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Extensions.WordprocessingML;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using Xunit;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class EmbeddingTests
    {
        [Fact]
        public void Job17_TwoWorkbooksEmbeddedInDocumentAreReadBackUnderOneXlsxDefault()
        {
            var wb = DocumentManager.Instance.CreateExcelDocument();
            var ws = wb.AddWorksheet("Data");
            ws.CreateCell(1, 1).Value = new SimpleText("42");
            ws.CreateCell(2, 1).Formula = new SimpleText("A1*2");

            Document doc = DocumentManager.Instance.CreateWordDocument();
            doc.Body.Paragraphs.Add(new Paragraph());
            string relId = doc.AddWorkbookFor(doc, wb, "Book1.xlsx");
            var wb2 = DocumentManager.Instance.CreateExcelDocument();
            wb2.AddWorksheet("Other").CreateCell(1, 1).Value = new SimpleText("7");
            string relId2 = doc.AddWorkbookFor(doc, wb2, "Book2.xlsx");
            var stream = WordDrawingTests.Save(doc);

            Assert.Single(WordDrawingTests.Part(stream, "[Content_Types].xml").Root.Elements(), e => (string)e.Attribute("Extension") == "xlsx");
            // The zip read in Part can move the shared stream's position, so the stream is rewound
            // before OpenWordDocument reads the package from its start.
            stream.Position = 0;

            Document back = DocumentManager.Instance.OpenWordDocument(stream);
            // Single also checks that each embedded workbook comes back with exactly the one
            // worksheet it was given.
            var sheet = back.GetEmbeddedWorkbookFor(back, relId).Worksheets.Single();
            Assert.Equal("42", sheet.Data[1][1].Value.Value);
            Assert.Equal("A1*2", sheet.Data[2][1].Formula.Value);
            Assert.Equal("7", back.GetEmbeddedWorkbookFor(back, relId2).Worksheets.Single().Data[1][1].Value.Value);
        }
    }
}
