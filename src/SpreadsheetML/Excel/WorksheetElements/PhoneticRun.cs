/*
 * Maps an rPh element. Two uint attributes give a start and an end index into the base text, and a
 * child t element carries the text for that span.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("rPh", Namespace = NamespaceURI.Spreadsheetml)]
    public class PhoneticRun : XmlSerializable
    {
        /// <summary>
        /// These are plain uint values with no Optional mark, so an unset index reads as 0 rather
        /// than null, and nothing here checks sb against eb.
        /// </summary>
        [XmlAttribute("sb", Form = XmlSchemaForm.Qualified)]
        public uint BaseTextStartIndex { get; set; }

        [XmlAttribute("eb", Form = XmlSchemaForm.Qualified)]
        public uint BaseTextEndIndex { get; set; }

        /// <summary>
        /// Declared after the attributes, as properties are written in declaration order.
        /// </summary>
        [XmlElement("t", Namespace = NamespaceURI.Spreadsheetml)]
        public SimpleText Text { get; set; }
    }
}
