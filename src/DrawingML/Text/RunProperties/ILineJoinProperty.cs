using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    /// <summary>
    /// A line join choice: round, bevel or miter.
    /// </summary>
    public interface ILineJoinProperty : IXmlSerializable
    {
    }
}
