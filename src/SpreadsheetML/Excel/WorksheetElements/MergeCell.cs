/*
 * Models one mergeCell element, whose ref attribute holds a merged range in A1 notation.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// One merged range, such as "A1:C3".
    /// </summary>
    [XmlRoot("mergeCell", Namespace = NamespaceURI.Spreadsheetml)]
    public class MergeCell : XmlSerializable
    {
        /// <summary>
        /// The range text is stored and written as given; nothing here parses or checks it.
        /// </summary>
        [XmlAttribute("ref", Form = XmlSchemaForm.Qualified)]
        public string Reference { get; set; }
    }
}
