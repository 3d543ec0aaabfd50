/*
 * Represents a quadratic Bezier path command as a quadBezTo element that stores its points as
 * repeated pt children.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;

    [XmlRootAttribute("quadBezTo", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class DrawQuadraticBezierCurveTo : XmlSerializable, IPathElement
    {
        public DrawQuadraticBezierCurveTo()
        {
            // Two slots, both null until Points are stored; assigning a new array can change that
            // count.
            this.Point = new Point[2];
        }

        [XmlElement("pt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Point[] Point
        {
            get;
            set;
        }
    }
}
