/*
 * Keeps the stylesheet's list of fills together with a count attribute. AddFill appends a fill and
 * raises that count in step, so the number it returns is the new fill's position in the list.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Helper;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// 3.8.23
    /// </summary>
    [XmlRoot("fills", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Fills : XmlSerializable
    {
        private uint? count;
        private XmlList<Fill> fillList;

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
        /// 3.8.21
        /// </summary>
        [XmlElement("fill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<Fill> FillList
        {
            get { return fillList; }
            set { fillList = value; }
        }

        public Fills()
        { 
            FillList = new XmlList<Fill>();
        }

        /// <summary>
        /// Adds a fill to the fill list and increments the count by 1.
        /// </summary>
        /// <param name="fill">Fill to add</param>
        /// <returns>ID/Index of the added fill.</returns>
        public uint AddFill(Fill fill)
        {
            // A null count is treated as zero. The first call turns null into 1 and returns 0, and
            // a second call turns 1 into 2 and returns 1. The result matches the list position
            // only while Count and FillList are changed through this method alone.
            Count = (Count == null) ? 0 : Count;
            Count = Count + 1;
            FillList.Add(fill);
            return ((uint)Count - 1);
        }
    }
}
