/*
 * Represents the rFont element, whose val attribute holds a font name as a string. Unlike the
 * other run property classes here, it does not implement IFontStyleElement.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("rFont", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Font : XmlSerializable, IRunProperty, ICopyable
    {
        /// <summary>
        /// Null until assigned; no check is made on the text.
        /// </summary>
        private string value;
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public Font()
        {

        }

        /// <summary>
        /// Copies the string reference only when obj is a Font; null or any other type does
        /// nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Font)
            {
                this.Value = (obj as Font).Value;
            }
        }
    }
}
