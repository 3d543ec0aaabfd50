using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// 20.1.8.26 effectLst (Effect Container): effects such as outerShdw, glow or softEdge,
    /// each applied once.
    /// </summary>
    [XmlRoot("effectLst", Namespace = Namespace.DrawingML)]
    public class EffectList : XmlSerializable, IEffectProperty
    {
        public EffectList()
        {
            Effects = new XmlList<IContainerElement>();
        }

        [Optional]
        [XmlElement("", Namespace = Namespace.DrawingML)]
        public XmlList<IContainerElement> Effects { get; set; }
    }
}
