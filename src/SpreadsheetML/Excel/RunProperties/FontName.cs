/*
 * Represents a font's name element, whose val attribute holds the name as a string. Copy lets one
 * FontName take another's value.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("name", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class FontName : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
    {
        /// <summary>
        /// Null until assigned, and any text, including an empty string, is accepted.
        /// </summary>
        private string value;
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public FontName()
        {

        }

        /// <summary>
        /// Copies the string reference only when obj is a FontName; null or any other type does
        /// nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is FontName)
            {
                this.Value = (obj as FontName).Value;
            }
        }
    }
}
