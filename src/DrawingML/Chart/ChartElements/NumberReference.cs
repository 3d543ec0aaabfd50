/*
 * Points chart data at a formula and may keep a cached copy of its numbers, written as f, numCache
 * and extLst elements in the chart namespace; like NumberLiteral it serves as both a value and a
 * category element.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    #region Using Directives

    using System.Xml.Serialization;
    using Shared;
    using Xml;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

    #endregion

    [XmlRoot("numRef", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class NumberReference : XmlSerializable, IChartValueElement, ICategoryElement
    {
        #region Private Fields

        private SimpleText referenceFormula;
        private NumberLiteral numberCache;
        private ExtensionList extensionList;

        #endregion

        #region Public Properties

        /// <summary>
        /// Formula is the one property here without the Optional attribute.
        /// </summary>
        [XmlElement("f", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public SimpleText Formula
        {
            get { return this.referenceFormula; }
            set { this.referenceFormula = value; }
        }

        /// <summary>
        /// The cache reuses NumberLiteral, but the member's element name numCache replaces the
        /// numLit root name when the cache is written inside this element.
        /// </summary>
        [XmlElement("numCache", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public NumberLiteral NumberCache
        {
            get { return this.numberCache; }
            set { this.numberCache = value; }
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
