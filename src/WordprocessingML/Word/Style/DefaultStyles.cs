using DocumentFormat.OpenXml.Lite.Xml;
using System.Linq;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{   
    /// <summary>
    /// Class that represents the default styles corresponding to the properties that shall be applied to the docDefaults element within a Styles part in a WordprocessingML document.
    /// </summary>
    [XmlRoot("docDefaults", Namespace = Shared.SchemasDefinition.WordpocessingSchema)]
    public class DefaultStyles : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the value for the rPr properties and shall be used as defaults for all runs in the document wherever these run properties are also specified.
        /// XML Schema: element `rPrDefault`
        /// </summary>
        [XmlElement("rPrDefault", Namespace = Shared.SchemasDefinition.WordpocessingSchema)]
        public DefaultRunProperties DefRunProperties { get; set; }
        /// <summary>
        /// Gets or sets the value for the pPr properties and shall be used as defaults for all paragraphs in the document wherever these paragraph properties are also specified.
        /// XML Schema: element `pPrDefault`
        /// </summary>
        [XmlElement("pPrDefault", Namespace = Shared.SchemasDefinition.WordpocessingSchema)]
        public DefaultParagraphProperties DefParagraphProperties { get; set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultStyles"/> class.
        /// </summary>
        public DefaultStyles()
        {
        }

        /// <summary>
        /// Adds a IRunPropElement to the RunProperties property.
        /// </summary>
        /// <param name="element">IRunPropElement needs to be added.</param>
        /// <returns>true if the element is succesfully added</returns>
        /// <remarks>
        /// This method checks if the DefRunProperties is null(if it is null it creates new instance of DefaultRunProperties) 
        /// and checks for appropriate conditions and adds the element accordingly and returns true, if there is already an element, 
        /// this method copies the property to the existing parent and returns false.
        /// Usually this method is called when there is a necessity to change the appropriate fields in RunProperties elsewhere instead
        /// of creating unnecessary instances in inheriting Styles.
        /// </remarks>
        public bool AddRunProperty(IRunPropElement element)
        {
            // DefRunProperties is created on demand so callers can add defaults to a DefaultStyles
            // that has no rPrDefault yet.
            if (DefRunProperties == null)
                this.DefRunProperties = new DefaultRunProperties();

            // The match is by exact runtime type, so at most one element of each concrete type is
            // kept. A subclass counts as a different type.
            IRunPropElement prop = DefRunProperties.RunProperties.Properties.FirstOrDefault(e => e.GetType() == element.GetType());
            if (prop == null)
            {
                this.DefRunProperties.RunProperties.Properties.Add(element);
                return true;
            }
            else
            {
                // On a duplicate, the existing element takes the new values through Copy and the
                // passed element is not stored. The false result tells the caller its object was
                // merged, not added.
                prop.Copy(element);
                return false;
            }
        }
        /// <summary>
        /// Adds a IParagraphPropElement to the ParagraphProperties property.
        /// </summary>
        /// <param name="element">IParagraphPropElement needs to be added.</param>
        /// <returns>true if the element is succesfully added</returns>
        /// <remarks>
        /// This method checks if the DefParagraphProperties is null(if it is null it creates new instance of DefaultParagraphProperties) 
        /// and checks for appropriate conditions and adds the element accordingly and returns true, if there is already an element, 
        /// this method copies the property to the existing parent and returns false.
        /// Usually this method is called when there is a necessity to change the appropriate fields in ParagraphProperties elsewhere instead
        /// of creating unnecessary instances in inheriting Styles.
        /// </remarks>
        public bool AddParagraphProperty(IParagraphPropElement element)
        {
            // DefParagraphProperties is created on demand, mirroring AddRunProperty.
            if (DefParagraphProperties == null)
                this.DefParagraphProperties = new DefaultParagraphProperties();

            // As with run properties, the match is by exact runtime type, so each concrete
            // paragraph property appears once.
            IParagraphPropElement prop = DefParagraphProperties.ParagraphProperties.Properties.FirstOrDefault(e => e.GetType() == element.GetType());
            if (prop == null)
            {
                // The new element itself is stored, not a copy, so later changes to it show up in
                // these defaults.
                this.DefParagraphProperties.ParagraphProperties.Properties.Add(element);
                return true;
            }
            else
            {
                prop.Copy(element);
                // False means the values were merged into the element already present.
                return false;
            }
        }
    }  
}
