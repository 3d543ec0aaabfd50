/*
 * Wraps the x values of a series as an xVal element whose content is any ICategoryElement, which
 * both NumberLiteral and NumberReference implement.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    #region Using Directives

    using System.Xml.Serialization;
    using Xml;

    #endregion

    [XmlRoot("xVal", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class XValue : XmlSerializable
    {
        #region Private Fields

        private ICategoryElement value;

        #endregion

        #region Public Properties

        [XmlElement("", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        public ICategoryElement Element
        {
            get { return this.value; }
            set { this.value = value; }
        }

        #endregion
    }
}
