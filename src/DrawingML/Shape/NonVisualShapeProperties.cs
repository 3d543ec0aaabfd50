namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using DocumentFormat.OpenXml.Lite.DrawingML.Text;
    using DocumentFormat.OpenXml.Lite.Shared;
    using Lite.Xml;

    /// <summary>
    /// 20.1.2.2.29 nvSpPr (Non-Visual Properties for a Shape): the id and name of a shape.
    /// </summary>
    [XmlRootAttribute("nvSpPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class NonVisualShapeProperties : XmlSerializable
    {
        public NonVisualShapeProperties()
        {
            this.ShapeDrawingProperties = new EmptyElement();
        }

        [XmlElement("cNvPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public NonVisualProperties Properties { get; set; }

        /// <summary>
        /// The non-visual drawing properties of the shape (cNvSpPr), written empty.
        /// </summary>
        [XmlElement("cNvSpPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public EmptyElement ShapeDrawingProperties { get; set; }
    }
}
