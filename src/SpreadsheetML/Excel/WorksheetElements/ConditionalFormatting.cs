/*
 * Groups the rules that apply to one range: Reference is the sqref attribute and Rules holds the
 * cfRule children in list order.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// The conditional formatting rules of a range, such as "A1:B5".
    /// </summary>
    [XmlRoot("conditionalFormatting", Namespace = NamespaceURI.Spreadsheetml)]
    public class ConditionalFormatting : XmlSerializable
    {
        [XmlAttribute("sqref", Form = XmlSchemaForm.Qualified)]
        public string Reference { get; set; }

        [XmlElement("cfRule", Namespace = NamespaceURI.Spreadsheetml)]
        public XmlList<ConditionalFormattingRule> Rules { get; set; }

        public ConditionalFormatting()
        {
            // Starts empty so rules can be added right after construction.
            Rules = new XmlList<ConditionalFormattingRule>();
        }
    }
}
