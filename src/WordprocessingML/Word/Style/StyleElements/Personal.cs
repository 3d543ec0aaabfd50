/*
 * Models the personal style setting as a nullable on/off switch from SimpleSwitchElement.
 */
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "personal", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class Personal
        : SimpleSwitchElement
    {
        public Personal()
            : base() { }
        /// <summary>
        /// Sets the switch. The parameterless constructor leaves it null.
        /// </summary>
        public Personal( ST_OnOff value )
            : this() { this.Value = value; }
    }
}
