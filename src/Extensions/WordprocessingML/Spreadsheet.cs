/*
 * Extension methods that embed an Excel workbook in a Word document and read it back.
 * AddWorkbookFor saves the workbook to bytes, wraps them in an Embedding and hands them to the
 * WordDocument that DocumentManager finds by the document's Id. GetEmbeddedWorkbookFor looks up
 * that Embedding by owner object and relationship id, then reopens its bytes as a workbook.
 */
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using System;
using System.Linq;
using System.IO;

namespace DocumentFormat.OpenXml.Lite.Extensions.WordprocessingML {
    public static class Spreadsheet {
    #region Methods
        public static String AddWorkbookFor(this Document doc, ISerializable obj, Workbook wb, String filename) {
            Embedding embedding = null;
            using (MemoryStream stream = new MemoryStream()) {
                // The whole workbook is saved before ToArray copies the bytes, so the embedding is
                // a snapshot and later changes to wb are not reflected.
                wb.Save(stream);
                embedding = new Embedding(stream.ToArray(), filename);
            }
            // Declares the xlsx extension with the spreadsheet content type for the package.
            Core.ContentType.Default ct = new Core.ContentType.Default() {
                Extension = "xlsx",
                ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"
            };
            return DocumentManager.Instance.FindDocument<WordDocument>(doc.Id).AddEmbeddingFor(obj, embedding, Core.Relationship.RelationshipURI.Package, ct);
        }

        public static Workbook GetEmbeddedWorkbookFor(this Document doc, ISerializable obj, String relId) {
            Embedding embedding = DocumentManager.Instance.FindDocument<WordDocument>(doc.Id).FindElementFor<Embedding>(obj, relId);
            // The stream wraps the embedding's own byte array and is disposed once
            // OpenExcelDocument returns.
            using (MemoryStream data = new MemoryStream(embedding.Data)) {
                return DocumentManager.Instance.OpenExcelDocument(data);
            }
        }
    #endregion
    }
}
