/*
 * Represents a run's outline flag as an element with one optional val attribute held in a nullable
 * bool. Copy lets one Outline take another's value.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("outline", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Outline : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
    {
        /// <summary>
        /// Null means no val has been assigned, which is distinct from an explicit false.
        /// </summary>
        private bool? value;
        [Optional]
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public Outline()
        {

        }

        /// <summary>
        /// A null obj or an object that is not an Outline leaves this instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Outline)
            {
                this.Value = (obj as Outline).Value;
            }
        }
    }
}
