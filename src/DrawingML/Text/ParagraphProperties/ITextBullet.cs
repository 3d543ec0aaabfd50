using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
    /// <summary>
    /// A bullet choice: buNone, buAutoNum, buChar or buBlip.
    /// </summary>
    public interface ITextBullet : IXmlSerializable
    {
    }
}
