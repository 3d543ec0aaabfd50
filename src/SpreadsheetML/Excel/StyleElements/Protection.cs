using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// Whether a cell is locked and its formula hidden when the sheet is protected.
    /// </summary>
    [XmlRoot("protection", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Protection : XmlSerializable
    {
        [XmlAttribute("locked", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Locked { get; set; }

        [XmlAttribute("hidden", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Hidden { get; set; }
    }
}
