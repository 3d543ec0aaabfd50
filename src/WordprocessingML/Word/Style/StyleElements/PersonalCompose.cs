/*
 * Models the personalCompose style setting as a nullable on/off switch. The attribute mapping and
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
    [XmlRoot( "personalCompose", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class PersonalCompose
        : SimpleSwitchElement
    {
        public PersonalCompose()
            : base() { }
        /// <summary>
        /// Sets the switch at construction. This is a different runtime type from Personal, so a
        /// style can hold both at once.
        /// </summary>
        public PersonalCompose( ST_OnOff value )
            : this() { this.Value = value; }
    }
}
