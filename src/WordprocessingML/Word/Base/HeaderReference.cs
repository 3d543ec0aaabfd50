using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Shows a header part in a section (w:headerReference), by its relationship id.
    /// </summary>
    [XmlRoot("headerReference", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class HeaderReference : HeaderFooterReference
    {
        public HeaderReference()
        {
        }

        /// <summary>
        /// Creates a reference that shows the header on every page.
        /// </summary>
        public HeaderReference(Header header)
            : base(header)
        {
        }
    }
}
