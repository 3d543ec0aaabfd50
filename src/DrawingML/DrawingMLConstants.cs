namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    /// <summary>
    /// Namespace URIs of DrawingML charts.
    /// </summary>
    public static class DrawingMLConstants
    {
        /// <summary>
        /// DrawingML chart namespace.
        /// </summary>
        public const string _schemaDrawingMLchart_v1 = "http://schemas.openxmlformats.org/drawingml/2006/chart";

        /// <summary>
        /// Office document relationships namespace.
        /// </summary>
        public const string _nsSchemaOfficeDocument_v2006Relationships = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
    }
}
