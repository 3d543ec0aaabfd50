/*
 * Models a shape style element: four theme references for line, fill, effect and font, each typed
 * here as Color.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("style", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Style : XmlSerializable
    {
        /// <summary>
        /// None of the references is marked Optional.
        /// </summary>
        [XmlElement("lnRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color LineReference { get; set; }

        /// <summary>
        /// The properties follow the schema's sequence of lnRef, fillRef, effectRef, then fontRef.
        /// </summary>
        [XmlElement("fillRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color FillReference { get; set; }

        [XmlElement("effectRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color EffectReference { get; set; }

        [XmlElement("fontRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color FontReference { get; set; }
    }
}
