/*
 * Represents a run's condense flag as an element with one optional val attribute held in a
 * nullable bool. Copy lets one Condense take another's value.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("condense", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Condense : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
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

        public Condense()
        {

        }

        /// <summary>
        /// A null obj or an object that is not a Condense leaves this instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Condense)
            {
                this.Value = (obj as Condense).Value;
            }
        }
    }
}
