using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{
    /// <summary>
    /// Class that represents the default run properties corresponding to the properties that shall be applied to the paragraph marks within a WordprocessingML document.
    /// </summary>
    [XmlRoot("rPrDefault", Namespace = Shared.SchemasDefinition.WordpocessingSchema)]
    public class DefaultRunProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the run properties of the parent object.
        /// XML Schema: element `rPr`
        /// </summary>
        [XmlElement("rPr", Namespace = Shared.SchemasDefinition.WordpocessingSchema)]
        public Base.RunProperties RunProperties { get; set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultRunProperties"/> class.
        /// </summary>
        public DefaultRunProperties()
        {
            // RunProperties is created here so AddRunProperty can reach RunProperties.Properties
            // on a fresh instance straight away.
            this.RunProperties = new Base.RunProperties();
        }
    }
}
