/*
 * Models the locked style setting as a nullable on/off switch. Copy and the val attribute come
 * from SimpleSwitchElement.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "locked", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class Locked
        : SimpleSwitchElement
    {
        public Locked()
            : base() { }
        /// <summary>
        /// Sets the switch. The parameterless constructor leaves it null.
        /// </summary>
        public Locked( ST_OnOff value )
            : this() { this.Value = value; }
    }
}
