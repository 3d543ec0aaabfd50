using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    /// <summary>
    /// An underline fill choice: uFillTx or uFill.
    /// </summary>
    public interface ITextUnderlineFill : IXmlSerializable
    {
    }
}
