using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
    /// <summary>
    /// A bullet colour choice: buClrTx or buClr.
    /// </summary>
    public interface ITextBulletColor : IXmlSerializable
    {
    }
}
