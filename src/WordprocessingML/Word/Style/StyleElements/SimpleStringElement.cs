/*
 * Base class for style settings whose only content is a string val attribute. It gives each
 * subclass a Value property and Copy.
 */
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Helper;
using System.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    public abstract class SimpleStringElement
        : XmlSerializable, IStyleElement, ICopyable
    {
        string val;

        [XmlAttribute( "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public string Value { get { return val; } set { val = value; } }

        /// <summary>
        /// Accepts any SimpleStringElement, so a Name can copy from a BasedOn. Any other object,
        /// null included, leaves the value unchanged.
        /// </summary>
        public void Copy( object obj )
        {
            if( obj is SimpleStringElement )
            {
                this.Value = ( obj as SimpleStringElement ).Value;
            }
        }
        // Constructors
        protected SimpleStringElement()
            : base() { }
    }
}
