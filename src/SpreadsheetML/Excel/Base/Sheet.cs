using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base
{
    /// <summary>
    /// A sheet entry of the workbook: its name, id and the relationship id of its part.
    /// </summary>
    [XmlRoot("sheet", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Sheet : XmlSerializable
    {
        [XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        public string Name { get; set; }

        [XmlAttribute("sheetId", Form = XmlSchemaForm.Qualified)]
        public uint SheetId { get; set; }

        [XmlAttribute("id", Namespace = Constants.OfficeDocumentRelationshipsNamespace)]
        public string RelationshipId { get; set; }
    }
}
