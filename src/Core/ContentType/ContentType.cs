/*
 * Gives each kind of package part its MIME content type, held in a Description attribute so that
 * one enum member yields the exact string.
 */
using System.ComponentModel;

namespace DocumentFormat.OpenXml.Lite.Core.ContentType
{
    /// <summary>
    /// Content types of package parts; each description is the MIME type.
    /// </summary>
    public enum ContentType
    {
        [Description("application/xml")]
        Xml,
        /// <summary>
        /// This type covers every .rels part, whether it describes one part or the package.
        /// </summary>
        [Description("application/vnd.openxmlformats-package.relationships+xml")]
        Rels,
        /// <summary>
        /// The main part of a Word package, kept apart from its styles, header and footer parts.
        /// </summary>
        [Description("application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml")]
        OfficeWord,
        [Description("application/vnd.openxmlformats-officedocument.wordprocessingml.styles+xml")]
        WordStyle,
        [Description("application/vnd.openxmlformats-officedocument.wordprocessingml.header+xml")]
        WordHeader,
        [Description("application/vnd.openxmlformats-officedocument.wordprocessingml.footer+xml")]
        WordFooter,
        [Description("application/vnd.openxmlformats-officedocument.drawingml.chart+xml")]
        Chart,
        /// <summary>
        /// Despite the sheet.main wording, this is the workbook part; single sheets use Worksheet.
        /// </summary>
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml")]
        Workbook,
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml")]
        Worksheet,
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml")]
        ExcelStyle,
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml")]
        SharedStrings,
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.table+xml")]
        Table,
        /// <summary>
        /// A drawing part, as opposed to the chart part it may point to.
        /// </summary>
        [Description("application/vnd.openxmlformats-officedocument.drawing+xml")]
        Drawing
    }
}
