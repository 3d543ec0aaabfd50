namespace DocumentFormat.OpenXml.Lite.SpreadsheetML
{
    /// <summary>
    /// Namespace URIs of SpreadsheetML.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// SpreadsheetML main namespace.
        /// </summary>
        public const string SpreadSheetMLMainNamespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

        /// <summary>
        /// Office document relationships namespace.
        /// </summary>
        public const string OfficeDocumentRelationshipsNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        /// <summary>
        /// SpreadsheetML drawing namespace (xdr).
        /// </summary>
        public const string SpreadsheetDrawingNamespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing";

        /// <summary>
        /// Gets the usual prefix of a known namespace URI, or an empty string for any other.
        /// </summary>
        public static string GetDefaultPrefix(string uri)
        {
            return uri == OfficeDocumentRelationshipsNamespace ? "r" : string.Empty;
        }
    }
}
