/*
 * Empty uFillTx marker for the ITextUnderlineFill slot; its presence alone makes the underline
 * take the text's fill.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("uFillTx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class UnderlineFillProperties : XmlSerializable, ITextUnderlineFill
    {

    }
}
