/*
 * Maps a phoneticPr element to an object for XML serialization. FontId is a plain uint with no
 * Optional mark, while the type and alignment attributes are nullable and marked Optional, so null
 * stands for an attribute left out.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("phoneticPr", Namespace = NamespaceURI.Spreadsheetml)]
    public class PhoneticProperty : XmlSerializable
    {
        [XmlAttribute("fontId", Form = XmlSchemaForm.Qualified)]
        public uint FontId { get; set; }
        
        [Optional]
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        public ST_PhoneticType? PhoneticType { get; set; }

        [Optional]
        [XmlAttribute("alignment", Form = XmlSchemaForm.Qualified)]
        public ST_PhoneticAlignment? PhoneticAlignment { get; set; }
    }
}
