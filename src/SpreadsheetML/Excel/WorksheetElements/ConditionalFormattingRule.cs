/*
 * Describes one cfRule element: its type, priority, optional operator and text, and a list of
 * formula children. FormatId indexes the dxfs list, which the Stylesheet holds as its Formats
 * property.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// One rule: when it holds, the differential format FormatId (an index into the dxfs of the
    /// styles) is applied.
    /// </summary>
    [XmlRoot("cfRule", Namespace = NamespaceURI.Spreadsheetml)]
    public class ConditionalFormattingRule : XmlSerializable
    {
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_CfType? Type { get; set; }

        [XmlAttribute("dxfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? FormatId { get; set; }

        /// <summary>
        /// A required plain int, so an unset priority is 0; nothing here keeps priorities unique
        /// across rules.
        /// </summary>
        [XmlAttribute("priority", Form = XmlSchemaForm.Qualified)]
        public int Priority { get; set; }

        [XmlAttribute("stopIfTrue", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? StopIfTrue { get; set; }

        /// <summary>
        /// Pairs with a cellIs Type; nothing here checks that the two agree.
        /// </summary>
        [XmlAttribute("operator", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_ConditionalFormattingOperator? Operator { get; set; }

        [XmlAttribute("text", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Text { get; set; }

        [XmlElement("formula", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public XmlList<Formula> Formulas { get; set; }

        public ConditionalFormattingRule()
        {
            // Starts empty so formulas can be added right after construction.
            Formulas = new XmlList<Formula>();
        }
    }
}
