/*
 * Holds a literal series of numbers for a chart: an optional format code, a point count and the
 * point list, plus an extension list, each mapped by XmlSerializer attributes to a child element
 * in the chart namespace. It implements both IChartValueElement and ICategoryElement, so one
 * instance can fill either a value slot or a category slot.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    #region Using Directive

    using System.Xml.Serialization;
    using Shared;
    using Xml;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

    #endregion

    [XmlRoot("numLit", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class NumberLiteral : XmlSerializable, IChartValueElement, ICategoryElement
    {
        #region Private Fields

        private SimpleText formatCode;
        /// <summary>
        /// The count is stored apart from Points and is never derived from it; after adding three
        /// points the caller must set this to 3 itself.
        /// </summary>
        private RequiredValue<uint> ptCount;
        private XmlList<Point> pts;
        private ExtensionList extensionList;

        #endregion

        #region Constructors

        public NumberLiteral()
        {
            // Starting with an empty list lets callers add points at once without a null check.
            this.Points = new XmlList<Point>();
        }

        #endregion

        #region Public Properties

        [XmlElement("formatCode", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public SimpleText FormatCode
        {
            get { return this.formatCode; }
            set { this.formatCode = value; }
        }

        [XmlElement("ptCount", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public RequiredValue<uint> PointCount
        {
            get { return this.ptCount; }
            set { this.ptCount = value; }
        }

        [XmlElement("pt", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public XmlList<Point> Points
        {
            get { return this.pts; }
            set { this.pts = value; }
        }

        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public ExtensionList ExtensionList
        {
            get { return this.extensionList; }
            set { this.extensionList = value; }
        }

        #endregion
    }
}
