/*
 * Represents a run's extend flag as an element with one optional val attribute held in a nullable
 * bool. Copy lets one Extend take another's value.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("extend", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Extend : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
    {
        /// <summary>
        /// Null means no val has been assigned, which is distinct from an explicit false.
        /// </summary>
        private bool? value;
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public Extend()
        {

        }

        /// <summary>
        /// A null obj or an object that is not an Extend leaves this instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Extend)
            {
                this.Value = (obj as Extend).Value;
            }
        }
    }
}
