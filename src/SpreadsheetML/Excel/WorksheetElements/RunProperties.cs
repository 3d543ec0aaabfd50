/*
 * Maps an rPr element whose content is a list of IRunProperty children. The constructor creates an
 * empty list, so RichTextRun.AddProperty can add to Properties right after new RunProperties().
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("rPr", Namespace = NamespaceURI.Spreadsheetml)]
    public class RunProperties : XmlSerializable
    {
        [Optional]
        [XmlElement("", Namespace = NamespaceURI.Spreadsheetml)]
        public XmlList<IRunProperty> Properties { get; set; }

        public RunProperties()
        {
            Properties = new XmlList<IRunProperty>();
        }

    }
}
