using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// 21.1.2.3.8 r (Text Run): a run of text with its run properties.
    /// </summary>
    [XmlRoot("r", Namespace = Namespace.DrawingML)]
    public class Run : XmlSerializable, IParagraphElement
    {
        [Optional]
        [XmlElement("rPr", Namespace = Namespace.DrawingML)]
        public RunProperties.RunProperties RunProperties { get; set; }

        [XmlElement("t", Namespace = Namespace.DrawingML)]
        public SimpleText Text { get; set; }
    }
}
