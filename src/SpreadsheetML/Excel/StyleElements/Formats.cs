/*
 * Models a dxfs collection: Formats keeps a count attribute and a list of Formatting entries. Each
 * Formatting bundles optional font, number format, fill, alignment, border, protection and
 * extension list children. AddElement appends an entry and raises Count by one but, unlike AddFill
 * and AddFont, returns no index, so a caller that needs one must read it from the list.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// 3.8.17
    /// </summary>
    [XmlRoot("dxfs", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Formats : XmlSerializable
    {
        /// <summary>
        /// Count is a separate field from the list and only AddElement raises it; adding to
        /// FormattingElements directly leaves it unchanged.
        /// </summary>
        private uint? count;
        private XmlList<Formatting> formattingElements;

        /// <summary>
        /// 3.2.1
        /// </summary>
        [Optional]
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        public uint? Count
        {
            get { return count; }
            set { count = value; }
        }

 
        /// <summary>
        /// 3.8.18
        /// </summary>
        [XmlElement("dxf", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public XmlList<Formatting> FormattingElements
        {
            get { return formattingElements; }
            set { formattingElements = value; }
        }

        public Formats()
        {
            FormattingElements = new XmlList<Formatting>();
        }

        public void AddElement(Formatting element)
        {
            // A null count starts at zero, so on a new Formats the first call sets Count to 1 and
            // the entry lands at position 0. The position equals Count minus one only while all
            // entries come through here.
            Count = (Count == null) ? 0 : Count;
            Count = Count + 1;
            FormattingElements.Add(element);
        }
    }

    /// <summary>
    /// 3.8.19
    /// </summary>
    [XmlRoot("dxf", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Formatting : XmlSerializable
    {
        /// <summary>
        /// Every child is null until assigned and none depends on another, so a Formatting can
        /// carry any mix of them, including none.
        /// </summary>
        private Font font;
        private NumberFormat numberFormat;
        private Fill fill;
        private Alignment alignment;
        private Border border;
        private Protection protection;
        /// <summary>
        /// The extension list type comes from the WorksheetElements namespace and is shared with
        /// FormattingElement.
        /// </summary>
        private WorksheetElements.ExtensionList extensionList;

        [XmlElement("font", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Font Font
        {
            get { return font; }
            set { font = value; }
        }

        [XmlElement("numFmt", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public NumberFormat NumberFormat
        {
            get { return numberFormat; }
            set { numberFormat = value; }
        }
        
        /// <summary>
        /// This is the same Fill type the fills list holds, so it can carry a pattern fill or a
        /// gradient fill.
        /// </summary>
        [XmlElement("fill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Fill Fill
        {
            get { return fill; }
            set { fill = value; }
        }

        /// <summary>
        /// 3.8.1
        /// </summary>
        [Optional]
        [XmlElement("alignment", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Alignment Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }
        
        /// <summary>
        /// 3.8.4
        /// </summary>
        [Optional]
        [XmlElement("border", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Border Border
        {
            get { return border; }
            set { border = value; }
        }
        
        /// <summary>
        /// 3.8.33
        /// </summary>
        [Optional]
        [XmlElement("protection", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Protection Protection
        {
            get { return protection; }
            set { protection = value; }
        }

        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public WorksheetElements.ExtensionList ExtensionList
        {
            get { return extensionList; }
            set { extensionList = value; }
        }
    }
}
