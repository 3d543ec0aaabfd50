/*
 * Lists the relationship kinds that the package uses. RelationshipManager.AddTag writes a member's
 * Description as the Type attribute of each new Relationship entry, so these URI strings must stay
 * exact.
 */
using System.ComponentModel;

namespace DocumentFormat.OpenXml.Lite.Core.Relationship
{
    /// <summary>
    /// Relationship types; each description is the relationship type URI.
    /// </summary>
    public enum RelationshipURI
    {
        /// <summary>
        /// Links the package to its main part, such as the Word document or the workbook.
        /// </summary>
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument")]
        OfficeDocument,
        /// <summary>
        /// One kind serves both Word and Excel style parts.
        /// </summary>
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles")]
        Style,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/header")]
        WordHeader,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/footer")]
        WordFooter,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/chart")]
        Chart,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/image")]
        Image,
        /// <summary>
        /// Points to an embedded package rather than to a part of this one.
        /// </summary>
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/package")]
        Package,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet")]
        Worksheet,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/sharedStrings")]
        SharedStrings,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/drawing")]
        Drawing,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/table")]
        Table
    }
}
