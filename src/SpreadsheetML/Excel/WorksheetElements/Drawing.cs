using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// The sheet's drawing, named by the relationship id of its drawing part.
    /// </summary>
    [XmlRoot("drawing", Namespace = NamespaceURI.Spreadsheetml)]
    public class Drawing : XmlSerializable
    {
        [XmlAttribute("id", Namespace = Constants.OfficeDocumentRelationshipsNamespace)]
        public string RelationshipId { get; set; }
    }
}
