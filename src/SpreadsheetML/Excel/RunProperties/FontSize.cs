/*
 * Represents a run's font size as an element with one val attribute held in a double. Copy lets
 * one FontSize take another's value.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("sz", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class FontSize : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
    {
        /// <summary>
        /// A plain double, so it reads 0 until assigned; the setter accepts any value, including
        /// negatives.
        /// </summary>
        private double value;
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public double Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public FontSize()
        {

        }

        /// <summary>
        /// Only a FontSize is copied from; null or any other type does nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is FontSize)
            {
                this.Value = (obj as FontSize).Value;
            }
        }
    }
}
