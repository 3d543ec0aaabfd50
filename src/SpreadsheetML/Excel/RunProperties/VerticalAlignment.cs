/*
 * Represents a run's vertical alignment element, whose val attribute holds an ST_VerticalAlignRun
 * value. Copy lets one VerticalAlignment take another's value.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("vertAlign", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class VerticalAlignment : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
    {
        /// <summary>
        /// The enum is not nullable, so the field always holds a member and starts at the enum's
        /// zero value before anything is assigned.
        /// </summary>
        private ST_VerticalAlignRun value;
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_VerticalAlignRun Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public VerticalAlignment()
        {

        }

        /// <summary>
        /// Only a VerticalAlignment is copied from; null or any other type does nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is VerticalAlignment)
            {
                this.Value = (obj as VerticalAlignment).Value;
            }
        }
    }
}
