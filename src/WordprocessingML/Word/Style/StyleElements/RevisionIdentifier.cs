/*
 * Models the rsid setting of a style: a string in the val attribute. The setter accepts a value
 * only when it is eight characters long and Helpers.ParseHexadecimalValue returns true for it.
 * Unlike the other string settings, Copy here accepts only another RevisionIdentifier.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "rsid", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class RevisionIdentifier
        : XmlSerializable, IStyleElement, ICopyable
    {
        [XmlIgnore]
        string value;

        [XmlAttribute( "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public string Value
        {
            get { return value; }
            set
            {
                // Null is tested first, so reading Length cannot fail. "ABCD" fails the length
                // test, and so does any nine-character string; each raises ArgumentException
                // before the field changes.
                if( value == null || value.Length != 8 || !Helpers.ParseHexadecimalValue( value ) )
                    throw new System.ArgumentException( "String: " + value + "is not a valid hexadecimal string or length is not 8!" );
                this.value = value;
            }
        }
        /// <summary>
        /// The parameterless constructor skips the setter, so the value starts as null.
        /// </summary>
        public RevisionIdentifier()
            : base() { }
        public RevisionIdentifier( string value )
            : this() { this.Value = value; }
        /// <summary>
        /// Copy goes through the validating setter, so copying from an instance whose value was
        /// never set throws ArgumentException.
        /// </summary>
        public void Copy( object obj )
        {
            if( obj is RevisionIdentifier )
            {
                this.Value = ( obj as RevisionIdentifier ).Value;
            }
        }
    }
}
