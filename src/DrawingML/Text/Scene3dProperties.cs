/*
 * Models the scene3d element that sets up a 3D view: a camera and a light rig, plus an optional
 * backdrop plane and an optional extension list.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("scene3d", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Scene3dProperties : XmlSerializable
    {
        /// <summary>
        /// Camera and LightRig carry no Optional, unlike backdrop and extLst, so they are the
        /// children the scene always needs.
        /// </summary>
        [XmlElement("camera", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Camera Camera { get; set; }

        [XmlElement("lightRig", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public LightRig LightRig { get; set; }

        [Optional]
        [XmlElement("backdrop", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Backdrop BackdropPlane { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList { get; set; }
    }
}
