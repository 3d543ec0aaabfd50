/*
 * Models the name setting of a style as a string in the val attribute, based on
 * SimpleStringElement.
 */
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "name", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class Name
        : SimpleStringElement
    {
        public Name()
            : base() { }
        /// <summary>
        /// Stores the given name through the inherited setter without any check.
        /// </summary>
        public Name( string value )
            : this()
        { this.Value = value; }
    }
}
