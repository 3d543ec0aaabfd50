using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    /// <summary>
    /// An underline stroke choice: uLnTx or uLn.
    /// </summary>
    public interface ITextUnderlineLine : IXmlSerializable
    {
    }
}
