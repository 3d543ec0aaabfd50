/*
 * Maps an r element, a run of text with an optional rPr child. AddProperty puts one IRunProperty
 * into that child and keys it by the property's runtime type, so adding through this method keeps
 * at most one property of each type.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("r", Namespace = NamespaceURI.Spreadsheetml)]
    public class RichTextRun : XmlSerializable
    {
        [Optional]
        [XmlElement("rPr", Namespace = NamespaceURI.Spreadsheetml)]
        public RunProperties Properties { get; set; }

        [XmlElement("t", Namespace = NamespaceURI.Spreadsheetml)]
        public SimpleText Text { get; set; }

        /// <summary>
        /// Adds a property, or replaces an existing one should one exist...
        /// </summary>
        public bool AddProperty(IRunProperty element)
        {
            // Creates the rPr child on first use, so the first added property also makes
            // Properties non-null.
            if (Properties == null) { Properties = new RunProperties(); }
            // The match is on the exact runtime type, not on derived types, so a second property
            // of the same class finds the first.
            var existing =
                Properties.Properties.FirstOrDefault(e => e.GetType() == element.GetType());
            // A match takes the new values through Copy and stays in the list, and the call
            // returns false. Only a newly appended element returns true.
            if (existing != null)
                existing.Copy(element);
            else
            {
                Properties.Properties.Add(element);
                return true;
            }
            return false;
        }
    }
}
