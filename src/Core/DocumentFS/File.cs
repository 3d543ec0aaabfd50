using DocumentFormat.OpenXml.Lite.Core.Office;
using System;

namespace DocumentFormat.OpenXml.Lite.Core.DocumentFS
{
    /// <summary>
    /// A leaf of the tree, holding the object written out as this part's content.
    /// </summary>
    public class File
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the parent.
        /// </summary>
        /// <value>
        /// The parent.
        /// </value>
        public Directory Parent { get; set; }
        /// <summary>
        /// Gets or sets the object.
        /// </summary>
        /// <value>
        /// The object.
        /// </value>
        public ISerializable Object { get; private set; }
        /// <summary>
        /// Gets the name of the XML.
        /// </summary>
        /// <value>
        /// The name of the XML.
        /// </value>
        public string XmlName
        {
            get
            {
                // Drops the first 38 characters: the 36-character Guid text plus two more.
                return this.Name.Substring(Guid.Empty.ToString().Length + 2);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="File"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="obj">The obj.</param>
        private File(string name, ISerializable obj)
        {
            Name = name;
            Object = obj;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="File"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="path">The path.</param>
        /// <param name="obj">The obj.</param>
        public File(string name, string path, ISerializable obj)
            : this(name, obj)
        {
            // The directory is resolved now; a path ParseFile treats as a file makes GetDirectory
            // return null, leaving Parent null.
            Parent = DocumentFS.GetDirectory(path);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="File"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="directory">The directory.</param>
        /// <param name="obj">The obj.</param>
        public File(string name, Directory directory, ISerializable obj)
            : this(name, obj)
        {
            this.Parent = directory;
        }

        /// <summary>
        /// Gets the path.
        /// </summary>
        public string GetPath()
        {
            Directory current = this.Parent;
            string path = string.Empty;

            // Parent must not be null, or the walk throws.
            while (current.Name != DocumentFS.Root.Name)
            {
                path = current.Name + "/" + path;
                current = current.Parent;
            }

            path = DocumentFS.Root.Name + path;

            return path + this.Name;
        }

        /// <summary>
        /// Gets the name of the XML path.
        /// </summary>
        public string GetXmlPath()
        {
            string path = this.GetPath();
            // Same prefix stripping as Directory.GetXmlPath; "/{guid}/word/document.xml" becomes
            // "word/document.xml".
            return path.Substring(Guid.Empty.ToString().Length + DocumentFS.Root.Name.Length + 1);
        }
    }
}
