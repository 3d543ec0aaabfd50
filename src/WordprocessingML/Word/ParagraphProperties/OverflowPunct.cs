using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert, ob Sonderzeichen am Ende einer Zeile aufgehängt werden können</summary>
    /// <example>
    ///   <overflowPunct/>
    /// 
    /// </example>
    [XmlRoot("overflowPunct", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class OverflowPunct : SimpleProperty
    {}
}
