/*
 * Models a single ext entry of an extension list as a serializable object whose only data is its
 * uri attribute.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// One extension, named by its uri.
    /// </summary>
    [XmlRoot("ext", Namespace = NamespaceURI.Spreadsheetml)]
    public class Extension : XmlSerializable
    {
        /// <summary>
        /// Written as the uri attribute in qualified form; the value is not checked here.
        /// </summary>
        [XmlAttribute("uri", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string URI { get; set; }
    }
}
