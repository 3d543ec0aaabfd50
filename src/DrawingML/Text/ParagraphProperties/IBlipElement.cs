using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
    /// <summary>
    /// An effect applied to a picture.
    /// </summary>
    public interface IBlipElement : IXmlSerializable
    {
    }
}
