/*
 * Describes a trendline label as six independent child elements, all marked optional: layout,
 * text, number format, shape properties, text properties and an extension list. There is no
 * constructor, so every property stays null until a caller or deserialization sets it.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    #region Using Directives

    using System.Xml.Serialization;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;
    using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
    using DocumentFormat.OpenXml.Lite.DrawingML.Text;
    using Xml;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

    #endregion

    [XmlRoot("trendlineLbl", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class TrendlineLabel : XmlSerializable
    {
        #region Private Fields

        private Layout layout;
        private Text text;
        private NumberFormat numberFormat;
        private ShapeProperties shapeProperties;
        private TextProperties textProperties;
        private ExtensionList extensionList;

        #endregion

        #region Public Properties

        [XmlElement("layout", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public Layout Layout
        {
            get { return this.layout; }
            set { this.layout = value; }
        }

        [XmlElement("tx", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public Text Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        [XmlElement("numFmt", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public NumberFormat NumberFormat
        {
            get { return this.numberFormat; }
            set { this.numberFormat = value; }
        }

        /// <summary>
        /// ShapeProperties and TextProperties come from the DrawingML shape and text namespaces in
        /// C#, yet the Namespace argument writes spPr and txPr in the chart XML namespace.
        /// </summary>
        [XmlElement("spPr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public ShapeProperties ShapeProperties
        {
            get { return this.shapeProperties; }
            set { this.shapeProperties = value; }
        }

        [XmlElement("txPr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public TextProperties TextProperties
        {
            get { return this.textProperties; }
            set { this.textProperties = value; }
        }

        /// <summary>
        /// With no Order set, XmlSerializer writes elements in property declaration order, so
        /// declaring extLst last keeps it after the other children.
        /// </summary>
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
