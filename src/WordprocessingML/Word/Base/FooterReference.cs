using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Shows a footer part in a section (w:footerReference), by its relationship id.
    /// </summary>
    [XmlRoot("footerReference", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class FooterReference : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the pages the footer is shown on.
        /// </summary>
        [XmlAttribute("type", Namespace = SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_HdrFtr Type { get; set; }

        /// <summary>
        /// Gets or sets the relationship id of the footer part.
        /// </summary>
        [XmlAttribute("id", Namespace = SchemasDefinition.OfficeDocRelationship, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Id { get; set; }

        public FooterReference()
        {
            Type = ST_HdrFtr.@default;
        }

        /// <summary>
        /// Creates a reference that shows the footer on every page.
        /// </summary>
        public FooterReference(Footer footer)
            : this()
        {
            Id = footer.RelationshipId;
        }
    }
}
