namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    /// <summary>
    /// Namespace URI of DrawingML.
    /// </summary>
    public static class DrawingConstants
    {
        /// <summary>
        /// DrawingML main namespace.
        /// </summary>
        public const string Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main";
    }
}
