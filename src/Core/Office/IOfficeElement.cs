using System;

namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    /// <summary>
    /// An element that knows the sandbox id of the document it belongs to.
    /// </summary>
    public interface IOfficeElement
    {
        /// <summary>
        /// Gets or sets the document id.
        /// </summary>
        Guid DocumentId { get; set; }
    }
}
