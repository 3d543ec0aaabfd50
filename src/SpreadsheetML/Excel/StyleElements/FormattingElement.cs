/*
 * Models one xf entry of a stylesheet. Five nullable numbers point at other style records by id,
 * eight nullable flags qualify how the record is used, and three optional child elements carry
 * alignment, protection and extensions. Each value is a plain field behind a property with no
 * checks, so nothing ties an id to its matching apply flag or tests that an id is within range of
 * its list.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// 3.8.45
    /// </summary>
    [XmlRoot("xf", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class FormattingElement : XmlSerializable
    {
        /// <summary>
        /// The ids are unsigned and nullable, so a negative id cannot be stored and an unset one
        /// stays null instead of reading as zero.
        /// </summary>
        private uint? numFmtId;
        /// <summary>
        /// Fonts.AddFont returns the zero-based position of the font it adds, for example 0 for the
        /// first font on an empty list, which is the kind of value this field takes.
        /// </summary>
        private uint? fontId;
        /// <summary>
        /// Likewise, Fills.AddFill returns the position to store here; the second fill added to a
        /// new list returns 1.
        /// </summary>
        private uint? fillId;
        private uint? borderId;
        private uint? xfId;
        private bool? quotePrefix;
        private bool? pivotButton;
        /// <summary>
        /// The apply flags are independent of the ids above; setting FontId, for example, leaves
        /// ApplyFont null unless the caller sets it too.
        /// </summary>
        private bool? applyNumberFormat;
        private bool? applyFont;
        private bool? applyFill;
        private bool? applyBorder;
        private bool? applyAlignment;
        private bool? applyProtection;

        /// <summary>
        /// Alignment and Protection reuse the child types of Formatting, and here too they stay
        /// null unless assigned.
        /// </summary>
        private Alignment alignment;
        private Protection protection;
        private WorksheetElements.ExtensionList extensionList;

        /// <summary>
        /// 4.9.2.55
        /// </summary>
        [Optional]
        [XmlAttribute("numFmtId", Form = XmlSchemaForm.Qualified)]
        public uint? NumberFormatId
        {
            // NumberFormatId serializes as numFmtId, and no lookup checks that a number format
            // with this id exists.
            get { return numFmtId; }
            set { numFmtId = value; }
        }

        /// <summary>
        /// 3.8.22
        /// </summary>
        [Optional]
        [XmlAttribute("fontId", Form = XmlSchemaForm.Qualified)]
        public uint? FontId
        {
            get { return fontId; }
            set { fontId = value; }
        }

        /// <summary>
        /// 3.8.21
        /// </summary>
        [XmlAttribute("fillId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? FillId
        {
            get { return fillId; }
            set { fillId = value; }
        }

        /// <summary>
        /// 3.8.9
        /// </summary>
        [Optional]
        [XmlAttribute("borderId", Form = XmlSchemaForm.Qualified)]
        public uint? BorderId
        {
            get { return borderId; }
            set { borderId = value; }
        }

        /// <summary>
        /// 4.9.2.53
        /// </summary>
        [Optional]
        [XmlAttribute("xfId", Form = XmlSchemaForm.Qualified)]
        public uint? FormatId
        {
            // FormatId serializes as xfId and, like the other ids, is stored without a range
            // check.
            get { return xfId; }
            set { xfId = value; }
        }

        [XmlAttribute("quotePrefix", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? QuotePrefix
        {
            get { return quotePrefix; }
            set { quotePrefix = value; }
        }

        [XmlAttribute("pivotButton", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? PivotButton
        {
            get { return pivotButton; }
            set { pivotButton = value; }
        }

        [Optional]
        [XmlAttribute("applyNumberFormat", Form = XmlSchemaForm.Qualified)]
        public bool? ApplyNumberFormat
        {
            get { return applyNumberFormat; }
            set { applyNumberFormat = value; }
        }

        [XmlAttribute("applyFont", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ApplyFont
        {
            get { return applyFont; }
            set { applyFont = value; }
        }

        [XmlAttribute("applyFill", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ApplyFill
        {
            get { return applyFill; }
            set { applyFill = value; }
        }

        [XmlAttribute("applyBorder", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ApplyBorder
        {
            get { return applyBorder; }
            set { applyBorder = value; }
        }

        [XmlAttribute("applyAlignment", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ApplyAlignment
        {
            get { return applyAlignment; }
            set { applyAlignment = value; }
        }

        [XmlAttribute("applyProtection", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ApplyProtection
        {
            get { return applyProtection; }
            set { applyProtection = value; }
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
