using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert die Ausrichtungen der Zeile innerhalb eines Textabschnitts</summary>
    /// <example>
    ///   <textAlignment w:val="autoFontAlign"/>
    /// </example>
    [XmlRoot("textAlignment", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TextAlignment : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// Enum-backed: only defined members can be set, and an unset instance holds the enum's
        /// default member.
        /// </summary>
        private ST_TextAlignment val;
        /// <summary>Spezifiziert die Ausrichtungen der Zeile innerhalb eines Textabschnitts</summary>
        /// <example>
        ///   <textAlignment w:val="auto FontAlign"/>
        /// </example>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextAlignment Value
        {
            get { return val; }
            set { val = value; }
        }

        /// <summary>
        /// The value is copied only from another TextAlignment. Null or another type leaves this
        /// instance as it was.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is TextAlignment) {
                this.Value = (obj as TextAlignment).Value;
            }
        }
    }
}
