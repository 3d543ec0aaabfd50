using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A colour transform such as tint, shade or alpha.
    /// </summary>
    public interface IColorModelElement : IXmlSerializable
    {
    }
}
