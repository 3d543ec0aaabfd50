/*
 * Empty uLnTx marker for the ITextUnderlineLine slot; having no members, it tells the underline
 * stroke to follow the text outline.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("uLnTx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class UnderlineFollowsText : XmlSerializable, ITextUnderlineLine
    {

    }
}
