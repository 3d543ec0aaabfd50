using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert, dass vor dem Text in diesem Paragraphen ein Seitenumbruch eingefügt werden muss</summary>
    /// <example>
    /// <pageBreakBefore/>
    /// </example>
    [XmlRoot("pageBreakBefore", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class PageBreakBefore : SimpleProperty
    {}
}
