/*
 * Describes a cubic Bezier path command as a cubicBezTo element that holds its points as repeated
 * pt children.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;

    [XmlRootAttribute("cubicBezTo", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class DrawCubicBezierCurveTo : XmlSerializable, IPathElement
    {
        public DrawCubicBezierCurveTo()
        {
            // Three slots, each null until a Point is stored in it.
            this.Point = new Point[3];
        }

        [XmlElement("pt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Point[] Point
        {
            get;
            set;
        }
    }
}
