/*
 * Models the aliases setting of a style as a string held in the val attribute, with a constructor
 * that sets it directly.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "aliases", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class Aliases
        : SimpleStringElement
    {
        public Aliases()
            : base() { }
        /// <summary>
        /// Passes the value through the inherited Value setter, which stores it without any check,
        /// null included.
        /// </summary>
        public Aliases( string value )
            : this() { this.Value = value; }
    }
}
