using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// A formula of a conditional formatting rule, such as "10".
    /// </summary>
    [XmlRoot("formula", Namespace = NamespaceURI.Spreadsheetml)]
    public class Formula : XmlSerializable
    {
        [XmlText]
        public string Value { get; set; }

        public Formula()
        {
        }

        public Formula(string value)
        {
            Value = value;
        }
    }
}
