/*
 * Declares XML-mapped blip effect classes, each implementing IBlipElement so it can stand wherever
 * a blip element is accepted. AlphaCeiling and AlphaFloor have no members and act through the
 * element's presence alone. AlphaBiLevel carries a required threshold, AlphaInverse wraps a color
 * element, and AlphaModulate wraps a Container.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
    using System.Xml.Serialization;
    using Xml;
    using System.Xml.Schema;

    [XmlRoot("alphaBiLevel", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class AlphaBiLevel : XmlSerializable, IBlipElement
    {
        /// <summary>
        /// Non-nullable and not marked Optional, so a threshold is always present, 0 when unset.
        /// </summary>
        [XmlAttribute("thresh", Form = XmlSchemaForm.Qualified)]
        public int Treshold { get; set; }
    }

    [XmlRoot("alphaInv", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class AlphaInverse : XmlSerializable, IBlipElement
    {
        /// <summary>
        /// Unlike most elements here, this one carries no Optional marker.
        /// </summary>
        [XmlElement("", Namespace = DocumentSchemaVersion.Drawing2006)]
        public IColorElement ColorElement { get; set; }
    }

    [XmlRoot("alphaCeiling", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class AlphaCeiling : XmlSerializable, IBlipElement
    {
        // No implementation.
    }

    [XmlRoot("alphaFloor", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class AlphaFloor : XmlSerializable, IBlipElement
    {
        // No implementation.
    }

    [XmlRoot("alphaMod", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class AlphaModulate : XmlSerializable, IBlipElement
    {
        /// <summary>
        /// Maps to cont, the one child of the modulate effect.
        /// </summary>
        [XmlElement("cont", Namespace = DocumentSchemaVersion.Drawing2006)]
        public Container Container { get; set; }
    }
}
