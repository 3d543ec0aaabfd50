using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// 20.1.5.2 backdrop (Backdrop Plane): the plane behind a 3-D scene, by its normal and up
    /// vectors.
    /// </summary>
    [XmlRoot("backdrop", Namespace = Namespace.DrawingML)]
    public class Backdrop : XmlSerializable
    {
        [XmlElement("norm", Namespace = Namespace.DrawingML)]
        public Normal Normal { get; set; }

        [XmlElement("up", Namespace = Namespace.DrawingML)]
        public Up Up { get; set; }
    }
}
