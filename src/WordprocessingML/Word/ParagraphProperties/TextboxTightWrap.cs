using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert wie Textraum an ein Textfeld vergeben wird, wenn dies von Text umflossen wird</summary>
    /// <example>
    ///   <textboxTightWrap w:val="None"/>
    /// </example>
    [XmlRoot("textboxTightWrap", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TextboxTightWrap : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// The value is always written as w:val, and an unset instance writes the enum's default
        /// member.
        /// </summary>
        private ST_TextboxTightWrap val;
        /// <summary>Spezifiziert wie Textraum an ein Textfeld vergeben wird, wenn dies von Text umflossen wird</summary>
        /// <example>
        ///   <textboxTightWrap w:val="None"/>
        /// </example>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextboxTightWrap Value
        {
            get { return val; }
            set { val = value; }
        }

        /// <summary>
        /// Copy ignores null and mismatched types without an error and copies the one value
        /// otherwise.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is TextboxTightWrap) {
                this.Value = (obj as TextboxTightWrap).Value;
            }
        }
    }
}
