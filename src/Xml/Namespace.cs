namespace DocumentFormat.OpenXml.Lite.Xml
{
    /// <summary>
    /// Namespace URIs shared across the element classes.
    /// </summary>
    public static class Namespace
    {
        /// <summary>
        /// DrawingML main namespace.
        /// </summary>
        public const string DrawingML = "http://schemas.openxmlformats.org/drawingml/2006/main";

        /// <summary>
        /// The xml: namespace.
        /// </summary>
        public const string XML = "http://www.w3.org/XML/1998/namespace";
    }
}
