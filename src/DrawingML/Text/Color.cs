using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A colour element (CT_Color), such as fgClr or highlight, that holds one colour choice.
    /// </summary>
    public class Color : XmlSerializable
    {
        /// <summary>
        /// The colour: srgbClr, scrgbClr, hslClr, sysClr, schemeClr or prstClr.
        /// </summary>
        [XmlElement("", Namespace = Namespace.DrawingML)]
        public IColorElement ColorElement { get; set; }
    }
}
