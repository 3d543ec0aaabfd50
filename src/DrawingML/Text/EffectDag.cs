using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// 20.1.8.25 effectDag (Effect Container): an effect container with a name and type, as
    /// the effect choice of shape or run properties.
    /// </summary>
    [XmlRoot("effectDag", Namespace = Namespace.DrawingML)]
    public class EffectDag : Container, IEffectProperty
    {
        [Optional]
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        public string Type { get; set; }

        [Optional]
        [XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        public string Name { get; set; }
    }
}
