/*
 * Models the chart dLbls element as a plain property bag: each private field backs one public
 * property, and the XmlElement attribute on that property gives the child element name and the
 * DrawingML chart namespace. The XmlSerializable base handles any reading or writing, and this
 * class adds no logic beyond storing values. Labels holds the per-label entries, and the other
 * members hold settings for the whole group. LineChart keeps an instance under its dLbls element.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// The root name dLbls is the same element name that LineChart gives its DataLabels property.
    /// </summary>
    [XmlRoot("dLbls", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
    public class DataLabels : XmlSerializable
    {
        #region members

        /// <summary>
        /// The class has no constructor, so this list starts at its type's default, like every
        /// other field, until a caller or the serializer sets it.
        /// </summary>
        private XmlList<DataLabel> labels;
        private NullableValue<bool> delete;
        private NumberFormat numberFormat;
        private ShapeProperties shapeProperties;
        private TextProperties textProperties;
        private RequiredValue<ST_DLblPos> dataLabelPosition;
        /// <summary>
        /// Each show flag backs its own element and lives in its own field, so setting one never
        /// touches another or the delete flag.
        /// </summary>
        private NullableValue<bool> showLegendKey;
        private NullableValue<bool> showValue;
        private NullableValue<bool> showCategoryName;
        private NullableValue<bool> showSeriesName;
        private NullableValue<bool> showPercent;
        private NullableValue<bool> showBubbleSize;
        /// <summary>
        /// The separator is stored as SimpleText rather than a bool flag, and maps to the separator
        /// element.
        /// </summary>
        private SimpleText separator;
        private NullableValue<bool> showLeaderLines;
        /// <summary>
        /// LineBar only wraps ShapeProperties, so leaderLines carries line styling, while
        /// showLeaderLines is a separate flag field.
        /// </summary>
        private LineBar leaderLines;
        private ExtensionList extensionList;

        #endregion

        #region properties

        /// <summary>
        /// A single list property carries every dLbl child, and it has no Optional marker.
        /// </summary>
        [XmlElement("dLbl", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
        public XmlList<DataLabel> Labels
        {
            get { return labels; }
            set { labels = value; }
        }

        [XmlElement("delete", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> Delete
        {
            get { return delete; }
            set { delete = value; }
        }

        [XmlElement("numFmt", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NumberFormat NumberFormat
        {
            get { return numberFormat; }
            set { numberFormat = value; }
        }

        [XmlElement("spPr", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public ShapeProperties ShapeProperties
        {
            get { return shapeProperties; }
            set { shapeProperties = value; }
        }

        [XmlElement("txPr", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public TextProperties TextProperties
        {
            get { return textProperties; }
            set { textProperties = value; }
        }

        [XmlElement("dLblPos", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public RequiredValue<ST_DLblPos> DataLabelPosition
        {
            get { return dataLabelPosition; }
            set { dataLabelPosition = value; }
        }

        [XmlElement("showLegendKey", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> ShowLegendKey
        {
            get { return showLegendKey; }
            set { showLegendKey = value; }
        }

        [XmlElement("showVal", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> ShowValue
        {
            get { return showValue; }
            set { showValue = value; }
        }

        [XmlElement("showCatName", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> ShowCategoryName
        {
            get { return showCategoryName; }
            set { showCategoryName = value; }
        }

        [XmlElement("showSerName", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> ShowSeriesName
        {
            get { return showSeriesName; }
            set { showSeriesName = value; }
        }

        [XmlElement("showPercent", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> ShowPercent
        {
            get { return showPercent; }
            set { showPercent = value; }
        }

        [XmlElement("showBubbleSize", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> ShowBubbleSize
        {
            get { return showBubbleSize; }
            set { showBubbleSize = value; }
        }

        [XmlElement("separator", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public SimpleText Separator
        {
            get { return separator; }
            set { separator = value; }
        }

        [XmlElement("showLeaderLines", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> ShowLeaderLines
        {
            get { return showLeaderLines; }
            set { showLeaderLines = value; }
        }

        [XmlElement("leaderLines", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public LineBar LeaderLines
        {
            get { return leaderLines; }
            set { leaderLines = value; }
        }

        /// <summary>
        /// Unlike the matching extLst property in DataPoint, ErrorBars and LineChart, this one has
        /// no Optional marker.
        /// </summary>
        [XmlElement("extLst", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
        public ExtensionList ExtensionList
        {
            get { return extensionList; }
            set { extensionList = value; }
        }

        #endregion
    }
}
