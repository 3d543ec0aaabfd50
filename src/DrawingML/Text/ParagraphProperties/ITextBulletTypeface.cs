using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
    /// <summary>
    /// A bullet typeface choice: buFontTx or buFont.
    /// </summary>
    public interface ITextBulletTypeface : IXmlSerializable
    {
    }
}
