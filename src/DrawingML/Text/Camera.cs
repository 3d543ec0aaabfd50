using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// 20.1.5.5 camera (Camera): the camera of a 3-D scene.
    /// </summary>
    [XmlRoot("camera", Namespace = Namespace.DrawingML)]
    public class Camera : XmlSerializable
    {
        [XmlAttribute("prst", Form = XmlSchemaForm.Qualified)]
        public ST_PresetCameraType Preset { get; set; }

        /// <summary>
        /// Field of view in 60000ths of a degree.
        /// </summary>
        [Optional]
        [XmlAttribute("fov", Form = XmlSchemaForm.Qualified)]
        public int? FieldOfView { get; set; }

        [Optional]
        [XmlAttribute("zoom", Form = XmlSchemaForm.Qualified)]
        public int? Zoom { get; set; }

        [Optional]
        [XmlElement("rot", Namespace = Namespace.DrawingML)]
        public Rotation Rotation { get; set; }
    }
}
