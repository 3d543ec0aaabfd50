namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    /// <summary>
    /// Namespace URIs of DrawingML.
    /// </summary>
    public static class DrawingMLConsts
    {
        /// <summary>
        /// DrawingML main namespace.
        /// </summary>
        public const string DrawingNamespaceURI = "http://schemas.openxmlformats.org/drawingml/2006/main";

        /// <summary>
        /// DrawingML chart namespace.
        /// </summary>
        public const string DrawingChartNamespaceURI = "http://schemas.openxmlformats.org/drawingml/2006/chart";
    }
}
