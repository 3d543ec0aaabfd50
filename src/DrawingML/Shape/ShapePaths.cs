/*
 * Collects the path elements of a geometry under one pathLst element.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;

    [XmlRootAttribute("pathLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ShapePaths : XmlSerializable
    {
        public ShapePaths()
        {
            // Starts as an empty list, so Paths is non-null unless it is replaced.
            this.Paths = new XmlList<Path>();
        }

        [Optional]
        [XmlElement("path", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public XmlList<Path> Paths
        {
            get;
            set;
        }
    }
}
