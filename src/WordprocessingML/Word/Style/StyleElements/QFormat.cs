/*
 * Models the qFormat setting of a style as a nullable on/off switch, built on SimpleSwitchElement.
 */
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements
{
    [XmlRoot( "qFormat", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class QFormat
        : SimpleSwitchElement
    {
        public QFormat()
            : base() { }
        /// <summary>
        /// Sets the switch; the parameterless constructor leaves it null. This type differs from
        /// the qFormat attribute of LatentStyleException.
        /// </summary>
        public QFormat( ST_OnOff value )
            : this() { this.Value = value; }
    }
}
