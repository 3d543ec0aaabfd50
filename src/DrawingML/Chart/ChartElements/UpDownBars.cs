/*
 * Groups the settings for up and down bars: an optional gap width and separate bar descriptions
 * for the up and down cases, plus an extension list, all in the chart namespace.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    #region Using Directives

    using System.Xml.Serialization;
    using Shared;
    using Xml;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

    #endregion

    [XmlRoot("upDownBars", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class UpDownBars : XmlSerializable
    {
        #region Private Fields

        /// <summary>
        /// No constructor runs, so gapWidth and both bars remain null until assigned.
        /// </summary>
        private NullableValue<uint> gapWidth;
        /// <summary>
        /// Both bar fields share the LineBar type; only the element name, upBars or downBars, tells
        /// them apart in the XML.
        /// </summary>
        private LineBar upBars;
        private LineBar downBars;
        private ExtensionList extensionList;

        #endregion

        #region Public Properties

        [XmlElement("gapWidth", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public NullableValue<uint> GapWidth
        {
            get { return this.gapWidth; }
            set { this.gapWidth = value; }
        }

        [XmlElement("upBars", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public LineBar UpBars
        {
            get { return this.upBars; }
            set { this.upBars = value; }
        }

        [XmlElement("downBars", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public LineBar DownBars
        {
            get { return this.downBars; }
            set { this.downBars = value; }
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
