using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties
{
    /// <summary>
    /// 20.1.8.36 gs (Gradient Stops): a colour at a position of a gradient.
    /// </summary>
    [XmlRoot("gs", Namespace = DrawingConstants.Namespace)]
    public class GradientStop : XmlSerializable
    {
        /// <summary>
        /// Position along the gradient in thousandths of a percent (0 to 100000).
        /// </summary>
        [XmlAttribute("pos", Form = XmlSchemaForm.Qualified)]
        public int Position { get; set; }

        [XmlElement("", Namespace = DrawingConstants.Namespace)]
        public IColorElement ColorElement { get; set; }
    }
}
