using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert, dass Zeilennummern nicht für diesen Paragraphen angezeigt werden</summary>
    /// <example>
    ///   <suppressLineNumbers w:val="false" />
    /// </example>
    [XmlRoot("suppressLineNumbers", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SupressLineNumbers : SimpleProperty
    {
    }
}
