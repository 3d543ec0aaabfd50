using System.ComponentModel;

namespace DocumentFormat.OpenXml.Lite.Core.ContentType
{
    /// <summary>
    /// File extensions that take a default content type; each description is the extension.
    /// </summary>
    public enum ExtensionType
    {
        [Description("xml")]
        Xml,
        [Description("rels")]
        Rels
    }
}
