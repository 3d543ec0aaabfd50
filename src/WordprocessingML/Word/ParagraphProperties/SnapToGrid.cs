using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert ob ein Absatz auf das Dokumentenraster ausgerichtet wird</summary>
    /// <example>
    /// <snapToGrid/>
    /// </example>
    [XmlRoot("snapToGrid", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SnapToGrid : SimpleProperty
    {}
}
