using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// An autofilter over the range Reference, such as "A1:C4".
    /// </summary>
    [XmlRoot("autoFilter", Namespace = NamespaceURI.Spreadsheetml)]
    public class AutoFilter : XmlSerializable
    {
        [XmlAttribute("ref", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Reference { get; set; }
    }
}
