/*
 * Describes a shape drawn by its own paths: optional adjust values feed the guides, and a path
 * list holds the drawing commands. As an IGeometry it fills the geometry choice of
 * ShapeProperties.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;

    /// <summary>
    /// 20.1.9.8 custGeom (Custom Geometry): a geometry drawn by its own paths.
    /// </summary>
    [XmlRootAttribute("custGeom", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CustomGeometry : XmlSerializable, IGeometry
    {
        /// <summary>
        /// Paths has no Optional mark, unlike AdjustValues, so the constructor gives every new
        /// geometry an empty path list.
        /// </summary>
        public CustomGeometry()
        {
            this.Paths = new ShapePaths();
        }

        /// <summary>
        /// Null by default; set only when guides are needed.
        /// </summary>
        [Optional]
        [XmlElement("avLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public AdjustValueList AdjustValues { get; set; }

        [XmlElement("pathLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ShapePaths Paths { get; set; }
    }
}
