/*
 * Maps a c:dLbl element, the settings for the label of one data point, for XML reading and writing
 * through XmlSerializable. Only Index is a RequiredValue; every other member is marked Optional
 * and can stay null. The member order follows the schema sequence, so a new member must go at its
 * schema position.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// 21.2.2.47 dLbl (Data Label): the label of one data point, at its index.
    /// </summary>
    [XmlRoot("dLbl", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class DataLabel : XmlSerializable
    {
        /// <summary>
        /// The zero-based index, within its series, of the point whose label this sets.
        /// </summary>
        [XmlElement("idx", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public RequiredValue<uint> Index { get; set; }

        /// <summary>
        /// True removes the label of this point.
        /// </summary>
        [XmlElement("delete", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public NullableValue<bool> Delete { get; set; }

        /// <summary>
        /// A manual position for the label in place of the automatic one.
        /// </summary>
        [XmlElement("layout", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public Layout Layout { get; set; }

        /// <summary>
        /// Custom label text in place of the generated text.
        /// </summary>
        [XmlElement("tx", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public Text Text { get; set; }

        [XmlElement("numFmt", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public NumberFormat NumberFormat { get; set; }

        [XmlElement("spPr", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public ShapeProperties ShapeProperties { get; set; }

        [XmlElement("txPr", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public TextProperties TextProperties { get; set; }

        /// <summary>
        /// Where the label sits relative to its point, such as centered or outside the end; the
        /// values allowed depend on the chart type.
        /// </summary>
        [XmlElement("dLblPos", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public NullableValue<ST_DLblPos> DataLabelPosition { get; set; }

        /// <summary>
        /// The show flags choose which pieces the label text is built from: legend key, value,
        /// category, series name, percent and bubble size.
        /// </summary>
        [XmlElement("showLegendKey", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public NullableValue<bool> ShowLegendKey { get; set; }

        [XmlElement("showVal", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public NullableValue<bool> ShowValue { get; set; }

        [XmlElement("showCatName", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public NullableValue<bool> ShowCategoryName { get; set; }

        [XmlElement("showSerName", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public NullableValue<bool> ShowSeriesName { get; set; }

        [XmlElement("showPercent", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public NullableValue<bool> ShowPercent { get; set; }

        [XmlElement("showBubbleSize", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public NullableValue<bool> ShowBubbleSize { get; set; }

        /// <summary>
        /// The text placed between those pieces when more than one is shown, for example ", ".
        /// </summary>
        [XmlElement("separator", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public SimpleText Separator { get; set; }

        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE), Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}
