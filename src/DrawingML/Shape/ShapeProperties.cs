namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
    using DocumentFormat.OpenXml.Lite.DrawingML.Text;
    using DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties;
    using DocumentFormat.OpenXml.Lite.Xml;

    /// <summary>
    /// 20.1.2.2.35 spPr (Shape Properties): the position, geometry, fill, outline and effects of a
    /// shape or of a chart element.
    /// </summary>
    [XmlRootAttribute("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ShapeProperties : XmlSerializable
    {
        [Optional]
        [XmlElement("xfrm", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Transform2d Transform { get; set; }

        /// <summary>
        /// A preset (prstGeom) or custom (custGeom) geometry.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IGeometry Geometry { get; set; }

        /// <summary>
        /// The fill: noFill, solidFill, gradFill, blipFill, pattFill or grpFill.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IFillProperty Fill { get; set; }

        /// <summary>
        /// The outline.
        /// </summary>
        [Optional]
        [XmlElement("ln", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Line Line { get; set; }

        /// <summary>
        /// The effects: effectLst or effectDag.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IEffectProperty Effect { get; set; }

        [Optional]
        [XmlElement("scene3d", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Scene3dProperties Scene3d { get; set; }

        [Optional]
        [XmlElement("sp3d", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ShapeProperties3d Shape3d { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList { get; set; }
    }
}
