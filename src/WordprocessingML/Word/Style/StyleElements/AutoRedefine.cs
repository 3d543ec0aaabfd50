/*
 * Models the autoRedefine style setting as an on/off switch. Its value and Copy come from
 * SimpleSwitchElement.
 */
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "autoRedefine", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class AutoRedefine
        : SimpleSwitchElement
    {
        public AutoRedefine()
            : base() { }
        /// <summary>
        /// Sets the switch at construction. The parameterless constructor leaves it null.
        /// </summary>
        public AutoRedefine( ST_OnOff value )
            : this() { this.Value = value; }
    }
}
