using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
    /// <summary>
    /// A bullet size choice: buSzTx, buSzPct or buSzPts.
    /// </summary>
    public interface ITextBulletSize : IXmlSerializable
    {
    }
}
