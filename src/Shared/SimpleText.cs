/*
 * Text wrapper whose Value is written as the element's text content. Space is an optional
 * attribute named space in the XML namespace, that is, xml:space.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Shared {
	/// <remarks>Turkish Documentation:
	/// Bu sınıf, bir yazı bloğunda geçen yazıları simgeler.
	/// </remarks>
    public class SimpleText : XmlSerializable {
    #region Private Values
        private string space;
        private string value;
    #endregion
    
    #region Public Properties
        [Optional]
        [XmlAttribute("space", Namespace = Namespace.XML, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Space {
            get { return space; }
            set { space = value; }
        }

        [XmlText]
        public string Value {
            get { return value; }
            set { this.value = value; }
        }
    #endregion

    #region Constructors
        /// <summary>
        /// Leaves Value null. Use the string overload to set the text at construction.
        /// </summary>
        public SimpleText() : base() { }

        public SimpleText(string val) : base() {
            Value = val;
        }
    #endregion
    }
}
