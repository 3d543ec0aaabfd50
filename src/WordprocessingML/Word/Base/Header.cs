using System;
using System.IO;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// A header part (w:hdr) holding paragraphs; RelationshipId is the id the document's
    /// HeaderReference uses.
    /// </summary>
    [XmlRoot("hdr", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Header : XmlSerializable, IOfficeElement, ISerializable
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

        public Header()
        {
            Paragraphs = new XmlList<Paragraph>();
        }

        public byte[] Serialize()
        {
            return PartXml.Serialize(this, "hdr");
        }

        public void Deserialize(Stream content)
        {
            PartXml.Deserialize(this, content);
        }
    }
}
