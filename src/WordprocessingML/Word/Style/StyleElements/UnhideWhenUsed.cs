/*
 * Models the unhideWhenUsed style setting as a nullable on/off switch. The attribute mapping and
 * Copy come from SimpleSwitchElement.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "unhideWhenUsed", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class UnhideWhenUsed
        : SimpleSwitchElement
    {
        public UnhideWhenUsed()
            : base() { }
        /// <summary>
        /// Sets the switch; the parameterless constructor leaves it null. AddStyleElement merges a
        /// second one of these into the first instead of adding it.
        /// </summary>
        public UnhideWhenUsed( ST_OnOff value )
            : this() { this.Value = value; }
    }
}
