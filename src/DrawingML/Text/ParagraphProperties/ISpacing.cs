using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
    /// <summary>
    /// A spacing choice: spcPct or spcPts.
    /// </summary>
    public interface ISpacing : IXmlSerializable
    {
    }
}
