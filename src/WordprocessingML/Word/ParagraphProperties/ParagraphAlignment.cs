using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert die Ausrichtung der Zeilen zwischen den Seitenrändern</summary>
    /// <example>
    /// <jc w:val="both"/>
    /// </example>
    [XmlRoot("jc", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ParagraphAlignment : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// ST_Jc is an enum, so only its defined members can be set in code, and an unset instance
        /// holds the enum's default member.
        /// </summary>
        private ST_Jc val;

        /// <summary>Spezifiziert die Ausrichtung der Zeilen zwischen den Seitenrändern</summary>
        /// <example>
        /// <jc w:val="both"/>
        /// </example>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Jc Value
        {
            get { return val; }
            set { val = value; }
        }

        /// <summary>
        /// The value is copied only from another ParagraphAlignment. Null or another type leaves
        /// the current value untouched and raises no error.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is ParagraphAlignment) {
                this.Value = (obj as ParagraphAlignment).Value;
            }
        }
    }
}
