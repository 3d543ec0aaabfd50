using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// The sort state of the range Reference, such as "A2:C4".
    /// </summary>
    [XmlRoot("sortState", Namespace = NamespaceURI.Spreadsheetml)]
    public class SortState : XmlSerializable
    {
        [XmlAttribute("ref", Form = XmlSchemaForm.Qualified)]
        public string Reference { get; set; }
    }
}
