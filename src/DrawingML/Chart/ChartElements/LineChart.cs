/*
 * Models the lineChart element. It holds grouping and color options, a list of LineSeries, shared
 * data labels, line and bar styling, marker and smooth flags, and two axId values. It implements
 * IChartElement, so it can be used wherever that interface is expected. The constructor only
 * creates the series list, and every other field is filled through properties that store values
 * without checks.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    [XmlRoot("lineChart", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
    public class LineChart : XmlSerializable, IChartElement
    {
        #region members

        private NullableValue<ST_Grouping> grouping;
        private NullableValue<bool> varyColors;
        /// <summary>
        /// This is the only field the constructor sets, so Series is non-null on a new chart and
        /// callers need not create a list first.
        /// </summary>
        private XmlList<LineSeries> series;
        private DataLabels dataLabels;
        /// <summary>
        /// The dropLines and highLowLines fields share the LineBar type and differ only in the
        /// element name on their properties.
        /// </summary>
        private LineBar dropLines;
        private LineBar highLowLines;
        private UpDownBars upDownBars;
        /// <summary>
        /// This marker is a bool flag for the whole chart, unlike the Marker object on DataPoint.
        /// </summary>
        private NullableValue<bool> marker;
        private NullableValue<bool> smooth;
        private RequiredValue<uint> axis1Id;
        private RequiredValue<uint> axis2Id;
        private ExtensionList extensionList;

        #endregion

        #region properties

        [XmlElement("grouping", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<ST_Grouping> Grouping
        {
            get { return grouping; }
            set { grouping = value; }
        }

        [XmlElement("varyColors", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> VaryColors
        {
            get { return varyColors; }
            set { varyColors = value; }
        }

        [XmlElement("ser", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public XmlList<LineSeries> Series
        {
            get { return series; }
            set { series = value; }
        }

        [XmlElement("dLbls", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public DataLabels DataLabels
        {
            get { return dataLabels; }
            set { dataLabels = value; }
        }

        [XmlElement("dropLines", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public LineBar DropLines
        {
            get { return dropLines; }
            set { dropLines = value; }
        }

        [XmlElement("hiLowLines", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public LineBar HighLowLines
        {
            get { return highLowLines; }
            set { highLowLines = value; }
        }

        [XmlElement("upDownBars", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public UpDownBars UpDownBars
        {
            get { return upDownBars; }
            set { upDownBars = value; }
        }

        [XmlElement("marker", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> Marker
        {
            get { return marker; }
            set { marker = value; }
        }

        [XmlElement("smooth", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> Smooth
        {
            get { return smooth; }
            set { smooth = value; }
        }

        /// <summary>
        /// Axis1Id and Axis2Id both map to the element name axId, so the name alone does not tell
        /// the two values apart; only the property that holds each value does.
        /// </summary>
        [XmlElement("axId", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
        public RequiredValue<uint> Axis1Id
        {
            get { return axis1Id; }
            set { axis1Id = value; }
        }

        /// <summary>
        /// Together with Axis1Id, this is the only member of the class without the Optional marker.
        /// </summary>
        [XmlElement("axId", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
        public RequiredValue<uint> Axis2Id
        {
            get { return axis2Id; }
            set { axis2Id = value; }
        }

        [XmlElement("extLst", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public ExtensionList ExtensionList
        {
            get { return extensionList; }
            set { extensionList = value; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Creates an empty series list. Every other field, including dataLabels and both axis ids,
        /// stays at its default until set.
        /// </summary>
        public LineChart()
        {
            Series = new XmlList<LineSeries>();
        }

        #endregion
    }
}
