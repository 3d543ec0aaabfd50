using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// A table of the sheet, named by the relationship id of its table part.
    /// </summary>
    [XmlRoot("tablePart", Namespace = NamespaceURI.Spreadsheetml)]
    public class TablePart : XmlSerializable
    {
        [XmlAttribute("id", Namespace = Constants.OfficeDocumentRelationshipsNamespace)]
        public string RelationshipId { get; set; }
    }
}
