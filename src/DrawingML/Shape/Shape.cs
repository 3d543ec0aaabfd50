/*
 * Represents a DrawingML sp element that ties together a shape's non-visual properties, its visual
 * properties, and an optional text shape, style and extension list.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
    using DocumentFormat.OpenXml.Lite.DrawingML.Text;
    using DocumentFormat.OpenXml.Lite.DrawingML.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRootAttribute("sp", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Shape : XmlSerializable
    {
        /// <summary>
        /// This property and Properties carry no Optional marker, unlike the later ones; both stay
        /// null until assigned, since no constructor creates them.
        /// </summary>
        [XmlElement("nvSpPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public NonVisualShapeProperties NonVisualProperties
        {
            get;
            set;
        }

        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ShapeProperties Properties
        {
            get;
            set;
        }

        /// <summary>
        /// TextShape, Style and ExtensionList are all marked Optional and start null.
        /// </summary>
        [XmlElement("txSp", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public TextShape TextShape
        {
            get;
            set;
        }

        [XmlElement("style", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public Style Style
        {
            get;
            set;
        }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList
        {
            get;
            set;
        }
    }
}
