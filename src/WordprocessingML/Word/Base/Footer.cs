using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// A footer part (w:ftr) holding paragraphs; RelationshipId is the id the document's
    /// FooterReference uses.
    /// </summary>
    [XmlRoot("ftr", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Footer : HeaderFooter
    {
    }
}
