/*
 * Represents a run's underline element, whose optional val attribute holds a nullable
 * ST_UnderlineValues. Copy lets one Underline take another's value.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("u", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Underline : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
    {
        /// <summary>
        /// Null means no underline style has been assigned. Any non-null value is one of the
        /// ST_UnderlineValues members.
        /// </summary>
        private ST_UnderlineValues? value;
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_UnderlineValues? Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public Underline()
        {

        }

        /// <summary>
        /// A null obj or an object that is not an Underline leaves this instance unchanged,
        /// including when its Value is already null.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Underline)
            {
                this.Value = (obj as Underline).Value;
            }
        }
    }
}
