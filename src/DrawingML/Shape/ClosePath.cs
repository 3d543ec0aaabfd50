namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;

    /// <summary>
    /// 20.1.9.4 close (Close Shape Path): joins the current point to the start of the path.
    /// </summary>
    [XmlRootAttribute("close", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ClosePath : XmlSerializable, IPathElement
    {
    }
}
