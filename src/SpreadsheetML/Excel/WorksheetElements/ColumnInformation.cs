/*
 * Describes one col element that covers the columns Minimum to Maximum; for example, Minimum 2 and
 * Maximum 4 covers columns B to D. The two bounds are required plain numbers, while every other
 * setting is nullable and stays null until set.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// Width and formatting of the columns Minimum to Maximum (1 for column A); the sheet writes
    /// these inside its cols element.
    /// </summary>
    [XmlRoot("col", Namespace = NamespaceURI.Spreadsheetml)]
    public class ColumnInformation : XmlSerializable
    {
        /// <summary>
        /// Defaults to 0, which names no column, so both bounds must be set; nothing here checks
        /// that Minimum is not above Maximum.
        /// </summary>
        [XmlAttribute("min", Form = XmlSchemaForm.Qualified)]
        public uint Minimum { get; set; }

        [XmlAttribute("max", Form = XmlSchemaForm.Qualified)]
        public uint Maximum { get; set; }

        /// <summary>
        /// A double, so fractional widths such as 8.43 can be held.
        /// </summary>
        [XmlAttribute("width", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public double? Width { get; set; }

        [XmlAttribute("style", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Style { get; set; }

        [XmlAttribute("hidden", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Hidden { get; set; }

        [XmlAttribute("bestFit", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? BestFit { get; set; }

        [XmlAttribute("customWidth", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? CustomWidth { get; set; }

        [XmlAttribute("outlineLevel", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? OutlineLevel { get; set; }

        [XmlAttribute("collapsed", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Collapsed { get; set; }
    }
}
