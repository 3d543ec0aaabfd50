using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Core;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// 3.8.37
    /// </summary>
    [XmlRoot("fonts", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Fonts : XmlSerializable
    {
        /// <summary>
        /// Count is written as the count attribute and is kept separately from the list. It matches
        /// the list only when entries go through AddFont.
        /// </summary>
        private uint? count;
        private XmlList<Font> fontList;

        /// <summary>
        /// 3.2.1
        /// </summary>
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count
        {
            get { return count; }
            set { count = value; }
        }

        /// <summary>
        /// 3.8.22
        /// </summary>
        [XmlElement("font", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<Font> FontList
        {
            get { return fontList; }
            set { fontList = value; }
        }

        /// <summary>
        /// Starts with an empty list so AddFont can append at once.
        /// </summary>
        public Fonts()
        {
            FontList = new XmlList<Font>();
        }

        /// <summary>
        /// Adds a font to the list of fonts and increments the count by 1.
        /// </summary>
        /// <param name="font">Font to add</param>
        /// <returns>ID/Index of the added font.</returns>
        public uint AddFont(Font font)
        {
            // A null Count counts as zero, so the first add gives 1 rather than null.
            Count = (Count == null) ? 0 : Count;
            Count = Count + 1;
            FontList.Add(font);
            // The index comes from Count, not from the list length, so it is right only while the
            // two agree.
            return ((uint)Count - 1);
        }
    }
}
