/*
 * Models the semiHidden style setting as a nullable on/off switch. The attribute mapping and Copy
 * come from SimpleSwitchElement.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "semiHidden", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class SemiHidden
        : SimpleSwitchElement
    {
        public SemiHidden()
            : base() { }
        /// <summary>
        /// Sets the switch; the parameterless constructor leaves it null. This type differs from
        /// the semiHidden attribute of LatentStyleException.
        /// </summary>
        public SemiHidden( ST_OnOff value )
            : this() { this.Value = value; }
    }
}
