using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Shows a header or footer part in a section, by its relationship id.
    /// </summary>
    public abstract class HeaderFooterReference : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the pages the part is shown on.
        /// </summary>
        [XmlAttribute("type", Namespace = SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_HdrFtr Type { get; set; }

        /// <summary>
        /// Gets or sets the relationship id of the part.
        /// </summary>
        [XmlAttribute("id", Namespace = SchemasDefinition.OfficeDocRelationship, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Id { get; set; }

        protected HeaderFooterReference()
        {
            Type = ST_HdrFtr.@default;
        }

        protected HeaderFooterReference(HeaderFooter part)
            : this()
        {
            Id = part.RelationshipId;
        }
    }
}
