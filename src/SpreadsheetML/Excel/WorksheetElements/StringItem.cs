using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// A string: plain text, or rich text runs, with optional phonetic runs. It is a shared
    /// string item (si) and a cell's inline string (is).
    /// </summary>
    [XmlRoot("si", Namespace = NamespaceURI.Spreadsheetml)]
    public class StringItem : XmlSerializable
    {
        [XmlElement("t", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public SimpleText Text { get; set; }

        [XmlElement("r", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public XmlList<RichTextRun> Runs { get; set; }

        [XmlElement("rPh", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public XmlList<PhoneticRun> PhoneticRuns { get; set; }

        [XmlElement("phoneticPr", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public PhoneticProperty PhoneticProperties { get; set; }

        public StringItem()
        {
            Runs = new XmlList<RichTextRun>();
            PhoneticRuns = new XmlList<PhoneticRun>();
        }
    }
}
