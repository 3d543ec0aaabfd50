using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// 20.1.5.11 rot (Rotation): a rotation in latitude, longitude and revolution, each in
    /// 60000ths of a degree.
    /// </summary>
    [XmlRoot("rot", Namespace = Namespace.DrawingML)]
    public class Rotation : XmlSerializable
    {
        [XmlAttribute("lat", Form = XmlSchemaForm.Qualified)]
        public int Latitude { get; set; }

        [XmlAttribute("lon", Form = XmlSchemaForm.Qualified)]
        public int Longitude { get; set; }

        [XmlAttribute("rev", Form = XmlSchemaForm.Qualified)]
        public int Revolution { get; set; }
    }
}
