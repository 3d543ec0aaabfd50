using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base
{
    /// <summary>
    /// The shared strings part (sst); a cell of type s holds the index of its item here.
    /// </summary>
    [XmlRoot("sst", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class SharedStrings : XmlSerializable, ISerializable
    {
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        [XmlAttribute("uniqueCount", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? UniqueCount { get; set; }

        [XmlElement("si", Namespace = Constants.SpreadSheetMLMainNamespace)]
        [Optional]
        public XmlList<StringItem> Items { get; set; }

        public SharedStrings()
        {
            Items = new XmlList<StringItem>();
        }

        /// <summary>
        /// Writes this shared strings part as UTF-8 XML.
        /// </summary>
        public byte[] Serialize()
        {
            return PartXml.Serialize(this, "");
        }

        /// <summary>
        /// Reads a shared strings part into this instance.
        /// </summary>
        public void Deserialize(Stream content)
        {
            PartXml.Deserialize(this, content);
        }
    }
}
