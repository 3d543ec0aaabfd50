/*
 * Models an extLst element as a serializable list whose ext children are each read into an
 * Extension.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// A list of extensions (extLst).
    /// </summary>
    [XmlRoot("extLst", Namespace = NamespaceURI.Spreadsheetml)]
    public class ExtensionList : XmlSerializable
    {
        public ExtensionList()
        {
            // Starts empty rather than null, so extensions can be added right after construction.
            Extensions = new XmlList<Extension>();
        }

        /// <summary>
        /// Every ext child maps to one entry, kept in document order.
        /// </summary>
        [XmlElement("ext", Namespace = NamespaceURI.Spreadsheetml)]
        [Optional]
        public XmlList<Extension> Extensions { get; set; }
    }
}
