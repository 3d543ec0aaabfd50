/*
 * Models the basedOn setting of a style as a string in the val attribute. Copying and the
 * attribute mapping come from SimpleStringElement.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "basedOn", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class BasedOn
        : SimpleStringElement
    {
        public BasedOn()
            : base() { }
        /// <summary>
        /// Nothing checks that the value matches the StyleId of an existing style.
        /// </summary>
        public BasedOn( string value )
            : this() { this.Value = value; }
    }
}
