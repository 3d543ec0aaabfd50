/*
 * Stands for a round line join, a memberless ILineJoinProperty whose XmlRoot names it round.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("round", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class RoundLineJoin : XmlSerializable, ILineJoinProperty
    {
    }
}
