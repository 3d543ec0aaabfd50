/*
 * Represents a run's font family as an element with one val attribute holding an int. Copy lets
 * one Family take another's value.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("family", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Family : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
    {
        /// <summary>
        /// This is a plain int, so it is never unset and reads 0 until a value is assigned.
        /// </summary>
        private int value;
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public Family()
        {

        }

        /// <summary>
        /// Only a Family is copied from; null or any other type does nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Family)
            {
                this.Value = (obj as Family).Value;
            }
        }
    }
}
