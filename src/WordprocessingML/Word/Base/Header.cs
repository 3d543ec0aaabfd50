using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// A header part (w:hdr) holding paragraphs; RelationshipId is the id the document's
    /// HeaderReference uses.
    /// </summary>
    [XmlRoot("hdr", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Header : HeaderFooter
    {
    }
}
