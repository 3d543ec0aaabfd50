/*
 * Models one path as a path element with optional size, fill mode, stroke and extrusion settings,
 * plus a list of drawing commands. The list takes any IPathElement, so move, line, arc and Bezier
 * commands share one list and keep the order they were added in.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using DocumentFormat.OpenXml.Lite.DrawingML.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRootAttribute("path", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Path : XmlSerializable
    {
        public Path()
        {
            // Starts with an empty list so commands can be added right after construction.
            this.Elements = new XmlList<IPathElement>();
        }

        [XmlAttribute("w", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public long? PathWidth
        {
            get;
            set;
        }

        [XmlAttribute("h", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public long? PathHeight
        {
            get;
            set;
        }

        [Optional]
        [XmlAttribute("fill", Form = XmlSchemaForm.Qualified)]
        public ST_PathFillMode? PathFill
        {
            get;
            set;
        }

        [XmlAttribute("stroke", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? PathStroke
        {
            get;
            set;
        }

        [Optional]
        [XmlAttribute("extrusionOk", Form = XmlSchemaForm.Qualified)]
        public bool? Extrusion3dAllowed
        {
            get;
            set;
        }

        /// <summary>
        /// The element name is empty; each IPathElement class shown declares its own root name
        /// (moveTo, lnTo, arcTo, quadBezTo, cubicBezTo).
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public XmlList<IPathElement> Elements
        {
            get;
            set;
        }
    }
}
