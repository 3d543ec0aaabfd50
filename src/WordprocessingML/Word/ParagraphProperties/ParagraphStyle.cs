using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert den Absatzstil, der bei der Darstellung benutzt wird</summary>
    /// <example>
    /// <pStyle w:val="Standard"/>
    /// </example>
    [XmlRoot("pStyle", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ParagraphStyle : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// This holds the style id that is looked up in the styles part, not a display name. Null
        /// is accepted.
        /// </summary>
        private string val;

        /// <summary>Spezifiziert den Absatzstil, der bei der Darstellung benutzt wird</summary>
        /// <example>
        /// <pStyle w:val="Standard"/>
        /// </example>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value
        {
            get { return val; }
            set { val = value; }
        }

        /// <summary>
        /// Copy assigns the string reference, and strings are immutable, so the two instances
        /// cannot affect each other later. A null source value is also copied.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is ParagraphStyle) {
                this.Value = (obj as ParagraphStyle).Value;
            }
        }
    }
}
