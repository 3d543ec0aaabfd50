/*
 * Wraps one stylesheet fill as XML: a Fill carries an optional patternFill element and an optional
 * gradientFill element, each in its own field.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// 3.8.21
    /// </summary>
    [XmlRoot("fill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Fill : XmlSerializable
    {
        /// <summary>
        /// The two fields are independent, so nothing here stops both from being set or both from
        /// staying null.
        /// </summary>
        private PatternFill patternFill;
        private GradientFill gradientFill;

        /// <summary>
        /// 3.8.48
        /// </summary>
        [Optional]
        [XmlElement("patternFill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public PatternFill PatternFill
        {
            get { return patternFill; }
            set { patternFill = value; }
        }
        
        /// <summary>
        /// 3.8.26
        /// </summary>
        [XmlElement("gradientFill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public GradientFill GradientFill
        {
            get { return gradientFill; }
            set { gradientFill = value; }
        }
    }
}
