/*
 * Models the personalReply style setting as a nullable on/off switch. The attribute mapping and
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
    [XmlRoot( "personalReply", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class PersonalReply
        : SimpleSwitchElement
    {
        public PersonalReply()
            : base() { }
        /// <summary>
        /// This is a separate runtime type from Personal and PersonalCompose, so it takes its own
        /// slot in a style's settings list.
        /// </summary>
        public PersonalReply( ST_OnOff value )
            : this() { this.Value = value; }
    }
}
