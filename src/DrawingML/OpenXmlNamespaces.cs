namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    /// <summary>
    /// Namespace URIs of DrawingML.
    /// </summary>
    public static class OpenXmlNamespaces
    {
        /// <summary>
        /// DrawingML chart namespace.
        /// </summary>
        public const string DrawingML_Chart = "http://schemas.openxmlformats.org/drawingml/2006/chart";
    }
}
