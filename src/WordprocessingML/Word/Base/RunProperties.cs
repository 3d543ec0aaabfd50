using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Run properties (w:rPr).
    /// </summary>
    [XmlRoot("rPr", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class RunProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the property elements.
        /// </summary>
        [XmlElement("")]
        public XmlList<IRunPropElement> Properties { get; set; }

        public RunProperties()
        {
            Properties = new XmlList<IRunPropElement>();
        }
    }
}
