using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML
{
    /// <summary>
    /// Content of a run (w:r), such as text or a drawing.
    /// </summary>
    public interface IRunElement : IXmlSerializable
    {
    }
}
