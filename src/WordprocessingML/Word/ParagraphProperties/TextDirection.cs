using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert die Textrichtung, die für den keinstmöglichen Textabschnitt so wie die Möglichkeiten vergeben, ob diese bidirektionale Regeln für eine Zeile von diesem Text aufweisen</summary>
    /// <example>
    ///   <textDirection w:val="btLr" />
    /// </example>
    [XmlRoot("textDirection", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TextDirection : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// The direction is always written as w:val. An unset instance writes the enum's default
        /// member, not an absent attribute.
        /// </summary>
        private ST_TextDirection val;
        /// <summary>Spezifiziert die Textrichtung, die für den keinstmöglichen Textabschnitt so wie die Möglichkeiten vergeben, ob diese bidirektionale Regeln für eine Zeile von diesem Text aufweisen</summary>
        /// <example>
        ///   <textDirection w:val="btLr" />
        /// </example>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextDirection Value
        {
            get { return val; }
            set { val = value; }
        }

        /// <summary>
        /// The value is copied only from another TextDirection. Null or another type is ignored.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is TextDirection) {
                this.Value = (obj as TextDirection).Value;
            }
        }
    }
}
