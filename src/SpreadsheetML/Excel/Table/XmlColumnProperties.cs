using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table
{
    /// <summary>
    /// Maps a table column to an XML map: the map id, the XPath and the XML data type.
    /// </summary>
    [XmlRoot("xmlColumnPr", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class XmlColumnProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or Sets the id of the XML map.
        /// </summary>
        [XmlAttribute("mapId", Form = XmlSchemaForm.Qualified)]
        public uint MapId { get; set; }

        /// <summary>
        /// Gets or Sets the XPath of the mapped node.
        /// </summary>
        [XmlAttribute("xpath", Form = XmlSchemaForm.Qualified)]
        public string XPath { get; set; }

        /// <summary>
        /// Gets or Sets whether the column is denormalized.
        /// </summary>
        [XmlAttribute("denormalized", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Denormalized { get; set; }

        /// <summary>
        /// Gets or Sets the XML data type (an XML Schema type name such as "string").
        /// </summary>
        [XmlAttribute("xmlDataType", Form = XmlSchemaForm.Qualified)]
        public string XmlDataType { get; set; }
    }
}
