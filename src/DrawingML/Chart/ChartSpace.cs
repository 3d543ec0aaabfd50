/*
 * Models the root chartSpace element of a chart and moves it to and from XML bytes. The
 * constructor registers the a, c and r prefixes; Serialize writes the whole object tree with those
 * prefixes through XmlSerializer, and Deserialize reads a stream into a fresh instance and copies
 * its properties onto this one. Each setting other than Namespaces lives in a property mapped to a
 * child element in the chart namespace, so adding a setting means declaring a property here and
 * also copying it in Deserialize.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    #region Using Directives

    using System.IO;
    using System.Text;
    using System.Xml.Serialization;
    using Core.Office;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartSpaceElements;
    using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
    using DocumentFormat.OpenXml.Lite.DrawingML.Text;
    using Shared;
    using Xml;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

    #endregion

    [XmlRoot("chartSpace", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class ChartSpace : IDrawingElement, ISerializable
    {
        #region Private Fields

        private NullableValue<bool> date1904;
        private RequiredValue<string> language;
        private NullableValue<bool> roundedCorners;
        private RequiredValue<int> style;
        private ColorMapOverride colorMapOverride;
        private PivotSource pivotSource;
        private Protection protection;
        private Chart chart;
        private ShapeProperties shapeProperties;
        private TextProperties textProperties;
        private ExternalData externalData;
        private UserShapes userShapes;
        private PrintSettings printSettings;
        private ExtensionList extensionList;
        /// <summary>
        /// Holds the prefix-to-namespace map that the XmlNamespaceDeclarations attribute on
        /// Namespaces exposes to XmlSerializer.
        /// </summary>
        private XmlSerializerNamespaces xmlSerializerNamespace;

        #endregion

        #region Constructors

        public ChartSpace()
        {
            // Registering a, c and r binds those prefixes to the DrawingML, chart and relationship
            // namespaces, and Serialize passes this set on so the output uses them.
            this.Namespaces = new XmlSerializerNamespaces();
            this.Namespaces.Add("a", NamespaceConstants.DRAWINGML_NAMESPACE);
            this.Namespaces.Add("c", NamespaceConstants.CHART_NAMESPACE);
            this.Namespaces.Add("r", NamespaceConstants.RELATIONSHIP_NAMESPACE);
        }

        #endregion

        #region Public Properties

        [XmlElement("date1904", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public NullableValue<bool> Date1904Format
        {
            get { return this.date1904; }
            set { this.date1904 = value; }
        }

        [XmlElement("lang", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public RequiredValue<string> EditingLanguage
        {
            get { return this.language; }
            set { this.language = value; }
        }

        [XmlElement("roundedCorners", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public NullableValue<bool> RoundedCorners
        {
            get { return this.roundedCorners; }
            set { this.roundedCorners = value; }
        }

        [XmlElement("style", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public RequiredValue<int> Style
        {
            get { return this.style; }
            set { this.style = value; }
        }

        [XmlElement("clrMapOvr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public ColorMapOverride ColorMapOverride
        {
            get { return this.colorMapOverride; }
            set { this.colorMapOverride = value; }
        }

        [XmlElement("pivotSource", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public PivotSource PivotSource
        {
            get { return this.pivotSource; }
            set { this.pivotSource = value; }
        }

        [XmlElement("protection", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public Protection Protection
        {
            get { return this.protection; }
            set { this.protection = value; }
        }

        [XmlElement("chart", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public Chart Chart
        {
            get { return this.chart; }
            set { this.chart = value; }
        }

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

        [XmlElement("externalData", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public ExternalData ExternalData
        {
            get { return this.externalData; }
            set { this.externalData = value; }
        }

        /// <summary>
        /// PrintSettings is declared before UserShapes, unlike the field order; with no Order set,
        /// XmlSerializer follows property declaration order, so this is the order the two elements
        /// are written.
        /// </summary>
        [XmlElement("printSettings", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public PrintSettings PrintSettings
        {
            get { return this.printSettings; }
            set { this.printSettings = value; }
        }

        [XmlElement("userShapes", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public UserShapes UserShapes
        {
            get { return this.userShapes; }
            set { this.userShapes = value; }
        }

        [XmlElement("extLst", Namespace = NamespaceConstants.CHART_NAMESPACE)]
        [Optional]
        public ExtensionList ExtensionList
        {
            get { return this.extensionList; }
            set { this.extensionList = value; }
        }

        /// <summary>
        /// Deserialize replaces this map with the loaded instance's, so prefixes set here before
        /// loading do not survive it.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces
        {
            get { return this.xmlSerializerNamespace; }
            set { this.xmlSerializerNamespace = value; }
        }

        #endregion

        #region Public Methods

        public byte[] Serialize()
        {
            // The serializer is built for the runtime type, so a subclass of ChartSpace is written
            // with its own members included.
            XmlSerializer xmlSerializer = new XmlSerializer(this.GetType());
            // The StreamWriter uses Encoding.UTF8, which writes a byte order mark at the start of
            // the stream, so the returned bytes begin with it before the XML.
            using (MemoryStream ms = new MemoryStream())
            using (StreamWriter sw = new StreamWriter(ms, Encoding.UTF8))
            {
                // The registered prefixes are passed along so the root element declares them.
                xmlSerializer.Serialize(sw, this, this.Namespaces);
                // ToArray returns the whole buffer regardless of the stream position, and it runs
                // before the writers are disposed.
                return ms.ToArray();
            }
        }

        public void Deserialize(Stream content)
        {
            // The chart namespace is given as the default namespace for the type's elements, the
            // same one its XmlRoot names.
            XmlSerializer serializer = new XmlSerializer(this.GetType(), NamespaceConstants.CHART_NAMESPACE);

            // XmlSerializer cannot fill an existing object, so the stream is read into a separate
            // instance whose values are then moved onto this one; references callers already hold
            // to this ChartSpace stay valid.
            ChartSpace chartSpace = serializer.Deserialize(content) as ChartSpace;

            // Each public property is copied, Namespaces included; a property added to the class
            // but not listed here is lost on load.
            this.Chart = chartSpace.Chart;
            this.ColorMapOverride = chartSpace.ColorMapOverride;
            this.Date1904Format = chartSpace.Date1904Format;
            this.EditingLanguage = chartSpace.EditingLanguage;
            this.ExtensionList = chartSpace.ExtensionList;
            this.ExternalData = chartSpace.ExternalData;
            this.PivotSource = chartSpace.PivotSource;
            this.PrintSettings = chartSpace.PrintSettings;
            this.Protection = chartSpace.Protection;
            this.RoundedCorners = chartSpace.RoundedCorners;
            this.ShapeProperties = chartSpace.ShapeProperties;
            this.Style = chartSpace.Style;
            this.TextProperties = chartSpace.TextProperties;
            this.UserShapes = chartSpace.UserShapes;
            this.Namespaces = chartSpace.Namespaces;
        }
        #endregion
    }
}
