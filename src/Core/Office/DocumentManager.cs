using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    /// <summary>
    /// Holds the open documents by their sandbox id; creates, opens and saves packages.
    /// </summary>
    public sealed class DocumentManager
    {
        private static readonly DocumentManager instance = new DocumentManager();

        private readonly Dictionary<Guid, DocumentBase> documents = new Dictionary<Guid, DocumentBase>();

        private DocumentManager()
        {
        }

        /// <summary>
        /// Gets the single instance.
        /// </summary>
        public static DocumentManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Finds the open document with the given sandbox id.
        /// </summary>
        public T FindDocument<T>(Guid id) where T : DocumentBase
        {
            DocumentBase document;
            if (!documents.TryGetValue(id, out document))
                throw new OpenXmlException("No open document has the id " + id + ".");
            if (!(document is T))
                throw new ArgumentException("Invalid document type: " + typeof(T).ToString() + ".");
            return (T)document;
        }

        /// <summary>
        /// Creates a new Word document holding an empty body.
        /// </summary>
        public WordprocessingML.Word.Base.Document CreateWordDocument()
        {
            return Create(id => new WordprocessingML.WordDocument(id)).Document;
        }

        /// <summary>
        /// Opens the Word package (.docx) in the stream.
        /// </summary>
        public WordprocessingML.Word.Base.Document OpenWordDocument(Stream stream)
        {
            return Open(id => new WordprocessingML.WordDocument(id), stream).Document;
        }

        /// <summary>
        /// Creates a document in a new sandbox, fills it with its default parts and registers it.
        /// </summary>
        private T Create<T>(Func<Guid, T> create) where T : DocumentBase
        {
            T document = create(DocumentFS.DocumentFS.CreateSandbox());
            document.CreateDefault();
            documents[document.Id] = document;
            return document;
        }

        /// <summary>
        /// Creates a document and loads every entry of the package in the stream into it.
        /// </summary>
        private T Open<T>(Func<Guid, T> create, Stream stream) where T : DocumentBase
        {
            T document = Create(create);
            using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Read, true))
            {
                // The content types and the package relationships come first, as the parts
                // they name are read after them.
                foreach (ZipArchiveEntry entry in archive.Entries.Where(e => e.Name != string.Empty)
                    .OrderBy(e => e.FullName == "[Content_Types].xml" ? 0 : e.FullName.EndsWith(".rels") ? 1 : 2))
                {
                    using (Stream content = entry.Open())
                    using (MemoryStream buffer = new MemoryStream())
                    {
                        content.CopyTo(buffer);
                        buffer.Position = 0;
                        document.ExtractFile(entry.FullName, buffer);
                    }
                }
            }
            return document;
        }

        /// <summary>
        /// Creates a new Excel workbook without sheets.
        /// </summary>
        public SpreadsheetML.Excel.Base.Workbook CreateExcelDocument()
        {
            return Create(id => new SpreadsheetML.SpreadsheetDocument(id)).Workbook;
        }

        /// <summary>
        /// Opens the Excel package (.xlsx) in the stream.
        /// </summary>
        public SpreadsheetML.Excel.Base.Workbook OpenExcelDocument(Stream stream)
        {
            return Open(id => new SpreadsheetML.SpreadsheetDocument(id), stream).Workbook;
        }

        /// <summary>
        /// Writes every part of the document as an entry of a package to the stream.
        /// </summary>
        internal void Save(Guid id, Stream stream)
        {
            FindDocument<DocumentBase>(id);
            using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                foreach (DocumentFS.File file in DocumentFS.DocumentFS.GetSandbox(id).GetFilesRecursive())
                {
                    ZipArchiveEntry entry = archive.CreateEntry(file.GetXmlPath());
                    using (Stream content = entry.Open())
                    {
                        byte[] data = file.Object.Serialize();
                        content.Write(data, 0, data.Length);
                    }
                }
            }
        }
    }
}
