namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    /// <summary>
    /// Namespace URIs of a chart part.
    /// </summary>
    public static class NamespaceConstants
    {
        /// <summary>
        /// DrawingML chart namespace.
        /// </summary>
        public const string CHART_NAMESPACE = "http://schemas.openxmlformats.org/drawingml/2006/chart";

        /// <summary>
        /// DrawingML main namespace.
        /// </summary>
        public const string DRAWINGML_NAMESPACE = "http://schemas.openxmlformats.org/drawingml/2006/main";

        /// <summary>
        /// Office document relationships namespace.
        /// </summary>
        public const string RELATIONSHIP_NAMESPACE = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
    }
}
