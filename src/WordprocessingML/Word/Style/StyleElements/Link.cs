/*
 * Models the link setting of a style as a string in the val attribute, built on
 * SimpleStringElement.
 */
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "link", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class Link
        : SimpleStringElement
    {
        public Link()
            : base() { }
        /// <summary>
        /// The value is stored as given. No lookup confirms that a style with that id exists.
        /// </summary>
        public Link( string value )
            : this() { this.Value = value; }
    }
}
