/*
 * Stands for a bevel line join, a memberless ILineJoinProperty whose XmlRoot names it bevel.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("bevel", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class LineJoinBevel : XmlSerializable, ILineJoinProperty
    {
    }
}
