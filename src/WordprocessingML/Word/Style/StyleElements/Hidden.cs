/*
 * Models the hidden style setting as a nullable on/off switch inherited from SimpleSwitchElement.
 */
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "hidden", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class Hidden
        : SimpleSwitchElement
    {
        public Hidden()
            : base() { }
        /// <summary>
        /// Stores the given switch value. The parameterless constructor leaves it null.
        /// </summary>
        public Hidden( ST_OnOff value )
            : this() { this.Value = value; }
    }
}
