/*
 * Represents the move command of a path as a moveTo element with one pt child that gives the
 * target point.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;

    [XmlRootAttribute("moveTo", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class MovePathTo : XmlSerializable, IPathElement
    {
        /// <summary>
        /// Stays null until a Point is assigned.
        /// </summary>
        [XmlElement("pt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Point Point
        {
            get;
            set;
        }
    }
}
