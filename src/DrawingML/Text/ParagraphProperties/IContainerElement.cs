using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
    /// <summary>
    /// An effect held by an effect container.
    /// </summary>
    public interface IContainerElement : IXmlSerializable
    {
    }
}
