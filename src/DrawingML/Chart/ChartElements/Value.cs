/*
 * Wraps one chart value element typed as IChartValueElement, so either a NumberLiteral or a
 * NumberReference from this folder can be stored as the value.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    #region Using Directives

    using System.Xml.Serialization;
    using Xml;

    #endregion

    [XmlRoot("", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class Value : XmlSerializable
    {
        #region Private Fields

        private IChartValueElement value;

        #endregion

        #region Public Properties

        [XmlElement("", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public IChartValueElement Val
        {
            get { return this.value; }
            set { this.value = value; }
        }

        #endregion
    }
}
