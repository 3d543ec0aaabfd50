/*
 * Loads and builds a Word package inside a per-document sandbox directory from DocumentFS, keyed
 * by the document Id. ExtractFile takes one package part at a time, deserializes it into a
 * matching object and stores that object in the sandbox under its forward-slash path.
 * CreateDefault builds the minimum tree, and the Create and Add methods then add a style, header,
 * footer, chart, picture or embedding part. Each of those registers a content type and adds a
 * relationship from the referencing part's .rels file. CreateDefault must run before ExtractFile,
 * which reuses the Document and the _rels/.rels manager that CreateDefault makes.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;
using File = DocumentFormat.OpenXml.Lite.Core.DocumentFS.File;


namespace DocumentFormat.OpenXml.Lite.WordprocessingML
{
    class WordDocument : DocumentBase
    {
        private Document document;

        public Document Document
        {
            get { return document; }
            private set { document = value; }
        }

        /// <summary>
        /// Highest chart number used so far. ExtractFile counts each loaded chart part, and
        /// CreateChartElement adds one before naming, so after chart1.xml and chart2.xml are loaded
        /// the next new part is chart3.xml; this holds only when loaded charts are numbered from 1
        /// with no gaps.
        /// </summary>
        private int charts = 0;

        /// <summary>
        /// Same scheme for media images: ExtractFile counts only images with a recognised
        /// extension, and CreatePictureElementFor advances the count before naming image{n}.
        /// </summary>
        private int images = 0;

        public WordDocument(Guid id)
             : base(id)
        {
        }

        /// <summary>
        /// Routes one package part by its path, accepting either separator, and returns whether the
        /// part was taken; only a media file with an unrecognised extension returns false. Branch
        /// order matters, because the package-level _rels/.rels and the fixed parts must be matched
        /// before the generic .rels suffix and the catch-all.
        /// </summary>
        internal override bool ExtractFile(string file, Stream content)
        {
            Directory dir = DocumentFS.GetSandbox(Id);
            if (file == "[Content_Types].xml")
            {
                ContentTypeManager.Deserialize(content);
                return true;
            }
            else if (file == "_rels\\.rels" || file == "_rels/.rels")
            {
                // Reuses the RelationshipManager that CreateDefault stored at _rels/.rels, so the
                // loaded relationships land in the manager that is already in
                // RelationshipManagers.
                RelationshipManager relManager = dir.GetDirectory("_rels").GetFile(".rels").Object as RelationshipManager;
                relManager.Deserialize(content);
                return true;
            }
            else if (file == @"word\document.xml" || file == @"word/document.xml")
            {
                // Deserializes into the existing Document, which CreateDefault placed at
                // word/document.xml, so no new file is created here.
                Document.Deserialize(content);
                return true;
            }
            else if (file == @"word\footer.xml" || file == @"word/footer.xml")
            {
                // Matches only the exact name footer.xml, which is the name CreateFooter writes;
                // the header branch below works the same way with header.xml.
                Footer footer = new Footer();
                footer.Deserialize(content);
                footer.DocumentId = this.Id;
                dir.CreateFile(file.Replace('\\', '/'), footer);
                return true;
            }
            else if (file == @"word\header.xml" || file == @"word/header.xml")
            {
                Header header = new Header();
                header.Deserialize(content);
                header.DocumentId = this.Id;
                dir.CreateFile(file.Replace('\\', '/'), header);
                return true;
            }
            else if (file.StartsWith(@"word\style.xml") || file.StartsWith(@"word/style.xml"))
            {
                // This is a prefix test, so any part path that begins with word/style.xml is taken
                // as Styles; CreateStyle writes this same name.
                Styles styles = new Styles();
                styles.Deserialize(content);
                styles.DocumentId = Id;
                dir.CreateFile(file.Replace('\\', '/'), styles);
                return true;
            }
            else if (file.StartsWith(@"word\embeddings\") || file.StartsWith(@"word/embeddings/"))
            {
                Embedding em = new Embedding(null, file);
                em.Deserialize(content);
                dir.CreateFile(file.Replace('\\', '/'), em);
                return true;
            }
            if (file.StartsWith(@"word\charts\chart") || file.StartsWith(@"word/charts/chart"))
            {
                // Counted before deserializing, so CreateChartElement numbers new charts after the
                // loaded ones.
                charts++;
                ChartSpace chartSpace = new ChartSpace();
                chartSpace.Deserialize(content);
                dir.CreateFile(file.Replace('\\', '/'), chartSpace);
                return true;
            }
            else if (file.StartsWith(@"word\media\") || file.StartsWith(@"word/media/"))
            {
                ImageType type = ImageType.None;
                // Takes the text after the first dot, e.g. word/media/image1.png gives png; the
                // match is case-sensitive, so PNG, or a name with an earlier dot, finds no type.
                string ext = file.Split(new[] { '.' })[1];
                switch (ext)
                {
                    case "bmp":
                        type = ImageType.BMP;
                        break;
                    case "gif":
                        type = ImageType.GIF;
                        break;
                    case "jpeg":
                        type = ImageType.JPEG;
                        break;
                    case "jpg":
                        type = ImageType.JPG;
                        break;
                    case "png":
                        type = ImageType.PNG;
                        break;
                    case "tiff":
                        type = ImageType.TIFF;
                        break;
                }
                if (type == ImageType.None)
                    return false;
                images++;
                Image image = new Image(null, type);
                image.Deserialize(content);
                dir.CreateFile(file.Replace('\\', '/'), image);
                return true;
            }
            else if (file.EndsWith(".rels"))
            {
                var relManager = new RelationshipManager();
                relManager.Deserialize(content);
                dir.CreateFile(file.Replace('\\', '/'), relManager);
                return true;
            }
            // Any other part (settings, fonts, theme, document properties, numbered headers) is
            // kept as it came, so every part the relationships name is written again on save.
            Embedding part = new Embedding(null, file);
            part.Deserialize(content);
            dir.CreateFile(file.Replace('\\', '/'), part);
            return true;
        }

        /// <summary>
        /// Builds document.xml under word and a root .rels with an officeDocument relationship to
        /// it. It then builds content types with Xml and Rels defaults plus an override for the
        /// document.
        /// </summary>
        public override void CreateDefault()
        {
            Directory root = DocumentFS.GetSandbox(Id);
            Directory rels = root.CreateDirectory("_rels");
            Directory word = root.CreateDirectory("word");

            // ExtractFile later deserializes into this same Document instance instead of making a
            // new one.
            Document = new Document(this);
            File doc = word.CreateFile("document.xml", Document);

            var relManager = new RelationshipManager();
            rels.CreateFile(".rels", relManager);
            relManager.CreateRelationship(RelationshipURI.OfficeDocument, doc);
            RelationshipManagers.Add(relManager);

            ContentTypeManager = new ContentTypeManager();
            root.CreateFile("[Content_Types].xml", ContentTypeManager);
            ContentTypeManager.CreateDefault(Core.ContentType.ContentType.Xml, ExtensionType.Xml);
            ContentTypeManager.CreateDefault(Core.ContentType.ContentType.Rels, ExtensionType.Rels);
            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.OfficeWord, doc);
        }

        // returns relationship id for embedded file
        public string AddEmbeddingFor(ISerializable obj, Embedding em, RelationshipURI relUri, Default def)
        {
            // One Default per extension, so a second embedding of a type adds none.
            if (!ContentTypeManager.Defaults.Any(d => d.Extension == def.Extension))
                ContentTypeManager.Defaults.Add(def);
            Directory root = DocumentFS.GetSandbox(Id);
            if (!root.ExistsDirectory("word/embeddings"))
                root.CreateDirectory("word/embeddings");
            File emF = root.CreateFile(@"word/embeddings/" + em.FileName, em);
            // Finds the file that holds obj anywhere under word, so obj must already be stored
            // there. Its directory and name locate the .rels file, e.g. word/document.xml gives
            // word/_rels/document.xml.rels.
            File parent = root.GetDirectory("word").GetFilesRecursive().FirstOrDefault(f => f.Object == obj);
            string parentName = parent.Name;
            // Creates _rels together with the .rels file when the directory is missing, or creates
            // just the file when _rels exists without it.
            if (!parent.Parent.ExistsDirectory("_rels"))
                CreateRelationshipFile(parent.Parent, parentName + ".rels");
            else if (!parent.Parent.ExistsFile(@"_rels/" + parentName + ".rels"))
            {
                parent.Parent.CreateFile(@"_rels/" + parentName + ".rels", new RelationshipManager());
            }
            File relF = parent.Parent.GetFile(@"_rels/" + parentName + ".rels");
            RelationshipManager rel = relF.Object as RelationshipManager;
            // Passes the parent's directory along with the target, then turns the returned number
            // into the id string that the caller cites.
            int id = rel.CreateRelationship(relUri, emF, parent.Parent);
            return RelationshipManager.GetRelationshipId(id);
        }

        /// <summary>
        /// Writes word/style.xml and registers its content-type override. It then links the part
        /// from word/_rels/document.xml.rels, creating that file on first use; unlike the header
        /// and footer methods, it keeps no relationship id.
        /// </summary>
        public Styles CreateStyle()
        {
            Styles styles = new Styles();
            styles.DocumentId = Id;
            Directory root = DocumentFS.GetSandbox(Id);
            File styl = root.CreateFile("word/style.xml", styles);
            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.WordStyle, styl);
            if (!root.ExistsDirectory(@"word/_rels"))
            {
                CreateRelationshipFile(root.GetDirectory("word"), "document.xml.rels");
            }
            File relsF = root.GetFile(@"word/_rels/document.xml.rels");
            RelationshipManager rels = relsF.Object as RelationshipManager;
            rels.CreateRelationship(RelationshipURI.Style, styl, root.GetDirectory("word"));
            return styles;
        }

        public Header CreateHeader()
        {
            Header header = new Header();
            header.DocumentId = Id;
            Directory root = DocumentFS.GetSandbox(Id);
            File headerF = root.CreateFile("word/header.xml", header);
            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.WordHeader, headerF);
            if (!root.ExistsDirectory(@"word/_rels"))
            {
                CreateRelationshipFile(root.GetDirectory("word"), "document.xml.rels");
            }
            File relsF = root.GetFile(@"word/_rels/document.xml.rels");
            RelationshipManager rels = relsF.Object as RelationshipManager;
            int id = rels.CreateRelationship(RelationshipURI.WordHeader, headerF, root.GetDirectory("word"));
            // The id is kept on the header object, which is how a caller learns the id of this
            // part.
            header.RelationshipId = RelationshipManager.GetRelationshipId(id);
            return header;
        }

        public Footer CreateFooter()
        {
            Footer footer = new Footer();
            footer.DocumentId = Id;
            Directory root = DocumentFS.GetSandbox(Id);
            File footerF = root.CreateFile("word/footer.xml", footer);
            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.WordFooter, footerF);
            if (!root.ExistsDirectory(@"word/_rels"))
            {
                CreateRelationshipFile(root.GetDirectory("word"), "document.xml.rels");
            }
            File relsF = root.GetFile(@"word/_rels/document.xml.rels");
            RelationshipManager rels = relsF.Object as RelationshipManager;
            int id = rels.CreateRelationship(RelationshipURI.WordFooter, footerF, root.GetDirectory("word"));
            // As with headers, the relationship id is kept on the footer object.
            footer.RelationshipId = RelationshipManager.GetRelationshipId(id);
            return footer;
        }

        /// <summary>
        /// Numbers the part from the shared charts counter, so with charts at 2 the file is
        /// word/charts/chart3.xml. Returns the relationship id from word/_rels/document.xml.rels.
        /// </summary>
        public string CreateChartElement(IDrawingElement chart)
        {
            Directory root = DocumentFS.GetSandbox(Id);
            if (!root.ExistsDirectory("word/charts"))
                root.CreateDirectory("word/charts");
            File chartF = root.CreateFile("word/charts/chart" + (charts += 1) + ".xml", chart);
            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.Chart, chartF);
            if (!root.ExistsDirectory(@"word/_rels"))
            {
                CreateRelationshipFile(root.GetDirectory("word"), "document.xml.rels");
            }
            File relsF = root.GetFile(@"word/_rels/document.xml.rels");
            RelationshipManager rels = relsF.Object as RelationshipManager;
            int id = rels.CreateRelationship(RelationshipURI.Chart, chartF, root.GetDirectory("word"));
            return RelationshipManager.GetRelationshipId(id);
        }

        /// <summary>
        /// Advances images before naming the file, so with two images already stored the new file
        /// is word/media/image3 plus the suffix from the type's description. It then links the
        /// image from the .rels file of the part that holds obj and returns that relationship id.
        /// </summary>
        public string CreatePictureElementFor(ISerializable obj, Image image)
        {
            // One Default per extension, so a second picture of a type adds none.
            if (!ContentTypeManager.Defaults.Any(d => d.Extension == image.ContentType))
                ContentTypeManager.CreateDefaultForImage(image);
            Directory root = DocumentFS.GetSandbox(Id);
            if (!root.ExistsDirectory("word/media"))
                root.CreateDirectory("word/media");
            File imgF = root.CreateFile(@"word/media/image" + (images += 1) + "." + image.Type.GetDescription(), image);
            // Searches only the files directly in word, not subfolders, so obj must be stored
            // there, e.g. as word/document.xml.
            string parentName = root.GetDirectory("word").GetFiles().FirstOrDefault(f => f.Object == obj).Name;
            if (!root.ExistsDirectory(@"word/_rels"))
            {
                CreateRelationshipFile(root.GetDirectory("word"), parentName + ".rels");
            }
            else if (!root.ExistsFile(@"word/_rels/" + parentName + ".rels"))
            {
                root.CreateFile(@"word/_rels/" + parentName + ".rels", new RelationshipManager());
            }
            File relF = root.GetFile(@"word/_rels/" + parentName + ".rels");
            RelationshipManager rel = relF.Object as RelationshipManager;
            int id = rel.CreateRelationship(RelationshipURI.Image, imgF, root.GetDirectory("word"));
            return RelationshipManager.GetRelationshipId(id);
        }

        /// <summary>
        /// Always creates a new _rels directory in dir, so callers use it only when dir has none;
        /// the new manager is also added to RelationshipManagers.
        /// </summary>
        private void CreateRelationshipFile(Directory dir, string fileName)
        {
            var relManager = new RelationshipManager();
            RelationshipManagers.Add(relManager);
            Directory rels = dir.CreateDirectory("_rels");
            rels.CreateFile(fileName, relManager);
        }
    }
}
