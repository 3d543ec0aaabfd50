using System;
using System.IO;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// A header or footer part holding paragraphs; RelationshipId is the id its section
    /// reference uses.
    /// </summary>
    public abstract class HeaderFooter : XmlSerializable, IOfficeElement, ISerializable
    {
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// Gets or sets the relationship id of this part in the document's relationships.
        /// </summary>
        [XmlIgnore]
        public string RelationshipId { get; set; }

        /// <summary>
        /// Gets or sets the paragraphs.
        /// </summary>
        [XmlElement("p", Namespace = SchemasDefinition.WordpocessingSchema)]
        public XmlList<Paragraph> Paragraphs { get; set; }

        protected HeaderFooter()
        {
            Paragraphs = new XmlList<Paragraph>();
        }

        public byte[] Serialize()
        {
            return PartXml.Serialize(this, "w", "r", SchemasDefinition.OfficeDocRelationship);
        }

        public void Deserialize(Stream content)
        {
            PartXml.Deserialize(this, content);
        }
    }
}
