namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;

    /// <summary>
    /// 20.1.9.5 avLst (List of Shape Adjust Values): the guides that adjust a geometry.
    /// </summary>
    [XmlRootAttribute("avLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class AdjustValueList : XmlSerializable
    {
        public AdjustValueList()
        {
            this.Guides = new XmlList<ShapeGuide>();
        }

        [Optional]
        [XmlElement("gd", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public XmlList<ShapeGuide> Guides { get; set; }
    }
}
