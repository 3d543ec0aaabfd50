using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert, dass Wörter im Paragraphen nicht getrennt werden können</summary>
    /// <example>
    ///   <suppressAutoHyphens w:val="false" />
    /// </example>
    [XmlRoot("suppressAutoHyphens", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SupressAutoHyphens : SimpleProperty
    {
    }
}
