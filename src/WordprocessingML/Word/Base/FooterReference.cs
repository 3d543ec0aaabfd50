using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Shows a footer part in a section (w:footerReference), by its relationship id.
    /// </summary>
    [XmlRoot("footerReference", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class FooterReference : HeaderFooterReference
    {
        public FooterReference()
        {
        }

        /// <summary>
        /// Creates a reference that shows the footer on every page.
        /// </summary>
        public FooterReference(Footer footer)
            : base(footer)
        {
        }
    }
}
