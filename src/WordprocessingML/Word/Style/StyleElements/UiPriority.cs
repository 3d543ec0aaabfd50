/*
 * Models the uiPriority setting of a style as an integer in the val attribute. Copy is limited to
 * other UiPriority instances.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "uiPriority", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class UiPriority
        : XmlSerializable, IStyleElement, ICopyable
    {
        /// <summary>
        /// Not nullable and not marked Optional, so it starts at 0 and always holds a number. No
        /// range check applies.
        /// </summary>
        int val;

        [XmlAttribute( "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public int Value { get { return val; } set { val = value; } }
        public UiPriority()
            : base() { }
        public UiPriority( int value )
            : this() { this.Value = value; }

        /// <summary>
        /// Any object that is not a UiPriority, null included, is ignored.
        /// </summary>
        public void Copy( object obj )
        {
            if( obj is UiPriority )
            {
                this.Value = ( obj as UiPriority ).Value;
            }
        }
    }
}
