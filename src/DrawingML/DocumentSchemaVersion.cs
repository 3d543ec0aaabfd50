namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    /// <summary>
    /// Namespace URIs of DrawingML by schema version.
    /// </summary>
    public static class DocumentSchemaVersion
    {
        /// <summary>
        /// DrawingML main namespace (2006).
        /// </summary>
        public const string Drawing2006 = "http://schemas.openxmlformats.org/drawingml/2006/main";
    }
}
