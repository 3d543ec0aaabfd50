using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;

namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    /// <summary>
    /// Base for a package: Id names the document's sandbox, and subclasses build the content-type
    /// manager and relationship managers.
    /// </summary>
    public abstract class DocumentBase
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public Guid Id { get; private set; }

        /// <summary>
        /// Gets the content type manager.
        /// </summary>
        /// <value>
        /// The content type manager.
        /// </value>
        public ContentTypeManager ContentTypeManager { get; protected set; }

        /// <summary>
        /// Gets or sets the relationship managers.
        /// </summary>
        /// <value>
        /// The relationship managers.
        /// </value>
        public List<RelationshipManager> RelationshipManagers { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentBase"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        public DocumentBase(Guid id)
        {
            this.Id = id;
            // ContentTypeManager is not created here; subclasses must set it before it is used.
            this.RelationshipManagers = new List<RelationshipManager>();
        }

        /// <summary>
        /// Creates the default.
        /// </summary>
        public abstract void CreateDefault();

        /// <summary>
        /// Resolves a relationship id in the part holding obj to the part it targets, cast to T.
        /// Throws when the part, its .rels file or the id is missing, and ArgumentException when
        /// the target is not a T.
        /// </summary>
        public T FindElementFor<T>(object obj, string relationshipId)
        {
            Directory dir = DocumentFS.DocumentFS.GetSandbox(Id);
            var file = dir.GetFilesRecursive().FirstOrDefault(f => f.Object == obj);
            if (file == null)
                throw new NullReferenceException("Cannot find object!");
            // Matches on file name alone across the whole tree, so the first .rels with that name
            // wins even if it sits under another directory.
            file = dir.GetFilesRecursive().FirstOrDefault(f => f.Name == (file.Name + ".rels"));
            if (file == null)
                throw new NullReferenceException("Cannot find object!");
            // An unknown id makes FirstOrDefault return null, so reading Target throws before the
            // null check below.
            string path = (file.Object as RelationshipManager).RelationshipTags.FirstOrDefault(r => r.Id == relationshipId).Target;
            if (path == null || path == String.Empty)
                throw new NullReferenceException("Cannot find object!");
            // The .rels file's directory is _rels, so its parent is the part's own folder. Targets
            // are resolved relative to that folder.
            ISerializable returnObj = dir.GetFile(Directory.Combine(file.Parent.Parent, path)).Object;
            if (!(returnObj is T))
                throw new ArgumentException("Invalid object type: " + typeof(T).ToString() + ".");
            return (T)returnObj;
        }

        /// <summary>
        /// Extracts the file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="content">The content.</param>
        internal abstract bool ExtractFile(string file, Stream content);
    }
}
