using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A legend entry choice.
    /// </summary>
    public interface ILegendEntry : IXmlSerializable
    {
    }
}
