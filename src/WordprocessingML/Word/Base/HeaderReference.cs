using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Shows a header part in a section (w:headerReference), by its relationship id.
    /// </summary>
    [XmlRoot("headerReference", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class HeaderReference : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the pages the header is shown on.
        /// </summary>
        [XmlAttribute("type", Namespace = SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_HdrFtr Type { get; set; }

        /// <summary>
        /// Gets or sets the relationship id of the header part.
        /// </summary>
        [XmlAttribute("id", Namespace = SchemasDefinition.OfficeDocRelationship, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Id { get; set; }

        public HeaderReference()
        {
            Type = ST_HdrFtr.@default;
        }

        /// <summary>
        /// Creates a reference that shows the header on every page.
        /// </summary>
        public HeaderReference(Header header)
            : this()
        {
            Id = header.RelationshipId;
        }
    }
}
