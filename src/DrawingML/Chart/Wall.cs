/*
 * Describes one chart surface with optional thickness, shape formatting, picture options and
 * extensions. The class carries no XmlRoot attribute, so no element name is fixed on the class;
 * the property that holds a Wall gives it its name.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    /// <summary>
    /// A floor, side wall or back wall of a chart (CT_Surface).
    /// </summary>
    public class Wall : XmlSerializable
    {
        /// <summary>
        /// A uint, so a negative thickness can't be stored.
        /// </summary>
        [Optional]
        [XmlElement("thickness", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<uint> Thickness { get; set; }

        /// <summary>
        /// Written under the chart namespace, not the a: namespace ShapeProperties declares.
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// How a picture fill is laid out on this surface.
        /// </summary>
        [Optional]
        [XmlElement("pictureOptions", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public PictureOptions PictureOptions { get; set; }

        /// <summary>
        /// Extension data kept for consumers that understand it.
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ExtensionList ExtensionList { get; set; }
    }
}
