namespace DocumentFormat.OpenXml.Lite.WordprocessingML
{
    /// <summary>
    /// Namespace URIs of WordprocessingML.
    /// </summary>
    public static class Namespaces
    {
        /// <summary>
        /// WordprocessingML main namespace (prefix w).
        /// </summary>
        public const string P_W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        /// <summary>
        /// WordprocessingML main namespace.
        /// </summary>
        public const string WordProcessingMLNamespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
    }
}
