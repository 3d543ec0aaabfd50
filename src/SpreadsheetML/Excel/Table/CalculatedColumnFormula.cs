using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table
{
    /// <summary>
    /// The formula of a calculated table column.
    /// </summary>
    [XmlRoot("calculatedColumnFormula", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class CalculatedColumnFormula : XmlSerializable
    {
        /// <summary>
        /// Gets or Sets whether the formula is an array formula.
        /// </summary>
        [XmlAttribute("array", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Array { get; set; }

        /// <summary>
        /// Gets or Sets the formula text.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
