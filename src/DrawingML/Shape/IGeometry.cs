using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    /// <summary>
    /// A shape geometry choice: prstGeom or custGeom.
    /// </summary>
    public interface IGeometry : IXmlSerializable
    {
    }
}
