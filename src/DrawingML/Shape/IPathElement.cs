using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    /// <summary>
    /// A command of a shape path: moveTo, lnTo, arcTo, quadBezTo, cubicBezTo or close.
    /// </summary>
    public interface IPathElement : IXmlSerializable
    {
    }
}
