using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using System;
using System.Collections.Generic;
using System.IO;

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
        /// Extracts the file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="content">The content.</param>
        internal abstract bool ExtractFile(string file, Stream content);
    }
}
