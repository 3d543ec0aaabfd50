/*
 * Gives on/off paragraph properties one shared val attribute and a Copy that takes over another
 * instance's value, so each derived property class gets both without repeating them.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>
    /// Base of the on/off paragraph properties; a null value leaves val out, which means on.
    /// </summary>
    public abstract class SimpleProperty : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// Backing field for Value; null means the val attribute is omitted, which the summary
        /// treats as on.
        /// </summary>
        private ST_OnOff? val;

        [Optional]
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? Value
        {
            get { return val; }
            set { val = value; }
        }

        /// <summary>
        /// Copy accepts any SimpleProperty, even one of a different derived class, and takes its
        /// value; any other object, null included, leaves this one unchanged.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is SimpleProperty) {
                this.Value = (obj as SimpleProperty).Value;
            }
        }
    }
}
