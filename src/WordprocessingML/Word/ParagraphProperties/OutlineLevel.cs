/*
 * Models the w:outlineLvl paragraph property as a single integer "val" attribute. It also
 * implements ICopyable, so one instance's level can be taken over into another.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert die Outline-Ebene eines Absatzes</summary>
    /// <example>
    ///   <outlineLvl w:val="2"/>
    /// </example>
    [XmlRoot("outlineLvl", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class OutlineLevel : XmlSerializable, IParagraphPropElement, ICopyable
    {
        private int val;

        /// <summary>Spezifiziert die Outline-Ebene eines Absatzes</summary>
        /// <example>
        ///   <outlineLvl w:val="2"/>
        /// </example>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return val; }
            set { val = value; }
        }

        /// <summary>
        /// Copies Value only when obj is an OutlineLevel. A null or any other object fails the `is`
        /// test, so nothing changes and no exception is thrown.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is OutlineLevel) {
                this.Value = (obj as OutlineLevel).Value;
            }
        }
    }
}
