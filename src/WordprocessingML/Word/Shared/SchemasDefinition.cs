namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared
{
    /// <summary>
    /// Namespace URIs of the Word schemas.
    /// </summary>
    public static class SchemasDefinition
    {
        /// <summary>
        /// WordprocessingML main namespace.
        /// </summary>
        public const string WordpocessingSchema = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        /// <summary>
        /// Office document relationships namespace.
        /// </summary>
        public const string OfficeDocRelationship = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
    }
}
