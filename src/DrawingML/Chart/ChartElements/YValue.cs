/*
 * Wraps the y values of a series as a yVal element whose content is any IChartValueElement, so a
 * literal list of numbers or a formula reference fits here.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    #region Using Directives

    using System.Xml.Serialization;
    using Xml;

    #endregion

    [XmlRoot("yVal", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class YValue : XmlSerializable
    {
        #region Private Fields

        private IChartValueElement value;

        #endregion

        #region Public Properties

        [XmlElement("", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public IChartValueElement Element
        {
            get { return this.value; }
            set { this.value = value; }
        }

        #endregion
    }
}
