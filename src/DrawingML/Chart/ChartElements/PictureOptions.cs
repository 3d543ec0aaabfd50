/*
 * Maps a c:pictureOptions element, which says which faces of a 3-D shape a picture fill covers,
 * for XML reading and writing; each flag is Optional and null when absent.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// 21.2.2.138 pictureOptions (Picture Options): where a picture fill is applied.
    /// </summary>
    [XmlRoot("pictureOptions", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class PictureOptions : XmlSerializable
    {
        /// <summary>
        /// True puts the picture on the front face.
        /// </summary>
        [Optional]
        [XmlElement("applyToFront", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> ApplyToFront { get; set; }

        /// <summary>
        /// True puts the picture on the side faces.
        /// </summary>
        [Optional]
        [XmlElement("applyToSides", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> ApplyToSides { get; set; }

        /// <summary>
        /// True puts the picture on the end faces.
        /// </summary>
        [Optional]
        [XmlElement("applyToEnd", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> ApplyToEnd { get; set; }
    }
}
