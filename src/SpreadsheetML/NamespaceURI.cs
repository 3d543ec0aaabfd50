namespace DocumentFormat.OpenXml.Lite.SpreadsheetML
{
    /// <summary>
    /// Namespace URIs of SpreadsheetML.
    /// </summary>
    public static class NamespaceURI
    {
        /// <summary>
        /// SpreadsheetML main namespace.
        /// </summary>
        public const string Spreadsheetml = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
    }
}
