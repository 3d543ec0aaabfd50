/*
 * Represents a straight-line path command as an lnTo element whose single pt child gives the end
 * point.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;

    [XmlRootAttribute("lnTo", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class DrawLineTo : XmlSerializable, IPathElement
    {
        /// <summary>
        /// Null until set; no default point is created.
        /// </summary>
        [XmlElement("pt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Point Point
        {
            get;
            set;
        }
    }
}
