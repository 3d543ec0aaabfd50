/*
 * The uLn choice of ITextUnderlineLine; it inherits Line's members, giving the underline its own
 * stroke.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("uLn", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class UnderlineStroke : Line, ITextUnderlineLine
    {

    }
}
