/*
 * Holds one arc command of a DrawingML path as an arcTo element, with width and height radii and
 * start and swing angles as qualified attributes.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;
    using System.Xml.Schema;

    [XmlRootAttribute("arcTo", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class DrawArcTo : XmlSerializable, IPathElement
    {
        /// <summary>
        /// All four values are strings, so they are written exactly as set; nothing here parses
        /// them or checks that they are numbers.
        /// </summary>
        [XmlAttribute("wR", Form = XmlSchemaForm.Qualified)]
        public string WidthRadius
        {
            get;
            set;
        }

        [XmlAttribute("hR", Form = XmlSchemaForm.Qualified)]
        public string HeightRadius
        {
            get;
            set;
        }

        [XmlAttribute("stAng", Form = XmlSchemaForm.Qualified)]
        public string StartAngle
        {
            get;
            set;
        }

        [XmlAttribute("swAng", Form = XmlSchemaForm.Qualified)]
        public string SwingAngle
        {
            get;
            set;
        }
    }
}
