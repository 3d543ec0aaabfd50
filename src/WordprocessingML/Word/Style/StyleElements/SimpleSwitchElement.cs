/*
 * Base class for on/off style settings: a nullable ST_OnOff in the val attribute, with Copy
 * between switch elements.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    public abstract class SimpleSwitchElement
        : XmlSerializable, IStyleElement, ICopyable
    {
        /// <summary>
        /// Stays null until a value is assigned.
        /// </summary>
        ST_OnOff? val;


        [Optional]
        [XmlAttribute( "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? Value { get { return val; } set { val = value; } }

        /// <summary>
        /// Accepts any SimpleSwitchElement, so a Hidden can take a Locked's value. A null value is
        /// copied as well, and other objects are ignored.
        /// </summary>
        public void Copy( object obj )
        {
            if( obj is SimpleSwitchElement )
            {
                this.Value = ( obj as SimpleSwitchElement ).Value;
            }
        }
        // Constructors
        protected SimpleSwitchElement()
            : base() { }
    }
}
