using System;
using System.IO;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// The main document part (w:document) of a Word package; Id is the package's document id.
    /// </summary>
    [XmlRoot("document", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Document : XmlSerializable, ISerializable
    {
        /// <summary>
        /// Gets the id of the document that holds this part.
        /// </summary>
        [XmlIgnore]
        public Guid Id { get; private set; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        [XmlElement("body", Namespace = SchemasDefinition.WordpocessingSchema)]
        public Body Body { get; set; }

        internal Document(WordDocument document)
        {
            Id = document.Id;
            Body = new Body();
        }

        /// <summary>
        /// Writes the package to the stream as a .docx.
        /// </summary>
        public void Save(Stream stream)
        {
            DocumentManager.Instance.Save(Id, stream);
        }

        /// <summary>
        /// Adds the styles part to the package.
        /// </summary>
        public Styles CreateStyle()
        {
            return DocumentManager.Instance.FindDocument<WordDocument>(Id).CreateStyle();
        }

        /// <summary>
        /// Adds a header part; a HeaderReference in the section properties shows it.
        /// </summary>
        public Header CreateHeader()
        {
            return DocumentManager.Instance.FindDocument<WordDocument>(Id).CreateHeader();
        }

        /// <summary>
        /// Adds a footer part; a FooterReference in the section properties shows it.
        /// </summary>
        public Footer CreateFooter()
        {
            return DocumentManager.Instance.FindDocument<WordDocument>(Id).CreateFooter();
        }

        /// <summary>
        /// Adds a chart part; returns its relationship id.
        /// </summary>
        public string CreateChartElement(IDrawingElement chart)
        {
            return DocumentManager.Instance.FindDocument<WordDocument>(Id).CreateChartElement(chart);
        }

        /// <summary>
        /// Adds an image part related to the part obj; returns its relationship id.
        /// </summary>
        public string CreatePictureElementFor(ISerializable obj, Image image)
        {
            return DocumentManager.Instance.FindDocument<WordDocument>(Id).CreatePictureElementFor(obj, image);
        }

        /// <summary>
        /// Returns the part that the relationship id of the part obj points at, such as an Image or a ChartSpace.
        /// </summary>
        public T FindElementFor<T>(ISerializable obj, string relationshipId)
        {
            return DocumentManager.Instance.FindDocument<WordDocument>(Id).FindElementFor<T>(obj, relationshipId);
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
