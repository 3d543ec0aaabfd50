using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert, ob Textfelder in diesem Paragraph überlappende Koordinaten verwenden müssen</summary>
    /// <example>
    ///  <suppressOverlap w:val="1"/>
    /// </example>
    [XmlRoot("suppressOverlap", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SupressOverlap : SimpleProperty
    {
    }
}
