/*
 * Places and orients a shape: optional rotation and horizontal or vertical flips as attributes,
 * and position and size as off and ext child elements. Rotation counts 60000ths of a degree, so a
 * quarter turn is rot=5400000.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Lite.Xml;

    /// <summary>
    /// 20.1.7.6 xfrm (2D Transform): the position, size, rotation and flip of a shape.
    /// </summary>
    [XmlRootAttribute("xfrm", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Transform2d : XmlSerializable
    {
        /// <summary>
        /// Rotation in 60000ths of a degree.
        /// </summary>
        [Optional]
        [XmlAttribute("rot", Form = XmlSchemaForm.Qualified)]
        public int? Rotation { get; set; }

        /// <summary>
        /// Nullable, so an unset flip differs from an explicit false.
        /// </summary>
        [Optional]
        [XmlAttribute("flipH", Form = XmlSchemaForm.Qualified)]
        public bool? FlipHorizontal { get; set; }

        /// <summary>
        /// Nullable, so an unset flip differs from an explicit false.
        /// </summary>
        [Optional]
        [XmlAttribute("flipV", Form = XmlSchemaForm.Qualified)]
        public bool? FlipVertical { get; set; }

        /// <summary>
        /// Top-left position of the shape, in EMUs.
        /// </summary>
        [Optional]
        [XmlElement("off", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Offset Offset { get; set; }

        /// <summary>
        /// Width and height of the shape, in EMUs.
        /// </summary>
        [Optional]
        [XmlElement("ext", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Extent Extent { get; set; }
    }
}
