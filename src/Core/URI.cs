using System.ComponentModel;

namespace DocumentFormat.OpenXml.Lite.Core
{
    /// <summary>
    /// Namespaces of the package parts; each description is the namespace URI.
    /// </summary>
    public enum URI
    {
        [Description("http://schemas.openxmlformats.org/package/2006/content-types")]
        ContentTypes,
        [Description("http://schemas.openxmlformats.org/package/2006/relationships")]
        Relationships
    }
}
