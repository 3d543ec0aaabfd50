/*
 * Models the next setting of a style as a string in the val attribute. Its behaviour comes from
 * SimpleStringElement.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "next", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class Next
        : SimpleStringElement
    {
        public Next()
            : base() { }
        /// <summary>
        /// The value is stored as given, with no check that it names an existing style.
        /// </summary>
        public Next( string value )
            : this() { this.Value = value; }
    }
}
