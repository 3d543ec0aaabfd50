/*
 * Holds five optional yes/no locks of a chart's protection element, each written as its own
 * chart-namespace child through a NullableValue<bool> wrapper, declared in the schema's child
 * order.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartSpaceElements
{
    /// <summary>
    /// 21.2.2.149 protection (Protection): what the user may not change in the chart.
    /// </summary>
    [XmlRoot("protection", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class Protection : XmlSerializable
    {
        /// <summary>
        /// When true, the chart object as a whole may not be changed.
        /// </summary>
        [Optional]
        [XmlElement("chartObject", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> ChartObject { get; set; }

        /// <summary>
        /// When true, the data behind the chart may not be edited.
        /// </summary>
        [Optional]
        [XmlElement("data", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> Data { get; set; }

        /// <summary>
        /// When true, the chart's formatting may not be changed.
        /// </summary>
        [Optional]
        [XmlElement("formatting", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> Formatting { get; set; }

        /// <summary>
        /// When true, chart elements may not be selected.
        /// </summary>
        [Optional]
        [XmlElement("selection", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> Selection { get; set; }

        /// <summary>
        /// When true, the user interface for the chart is locked.
        /// </summary>
        [Optional]
        [XmlElement("userInterface", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public NullableValue<bool> UserInterface { get; set; }
    }
}
