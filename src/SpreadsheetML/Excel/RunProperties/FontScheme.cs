/*
 * Represents a font's scheme element, whose val attribute holds an ST_FontScheme value. Copy lets
 * one FontScheme take another's value.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("scheme", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class FontScheme : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
    {
        /// <summary>
        /// The enum is not nullable, so the field always holds a member and starts at the enum's
        /// zero value before anything is assigned.
        /// </summary>
        private ST_FontScheme value;
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_FontScheme Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public FontScheme()
        {

        }

        /// <summary>
        /// Only a FontScheme is copied from; null or any other type does nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is FontScheme)
            {
                this.Value = (obj as FontScheme).Value;
            }
        }
    }
}
