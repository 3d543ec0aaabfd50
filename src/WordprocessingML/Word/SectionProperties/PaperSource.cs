using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents the paper source corresponding to a Section in a WordprocessingML document.
    /// </summary>
    [XmlRoot("paperSrc", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class PaperSource : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the printer paper bin or type for the first page displayed for this section.
        /// XML Schema: attribute `first`
        /// </summary>
        [XmlAttribute("first", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public int? First { get; set; }
        /// <summary>
        /// Gets or sets the printer paper bin or type for the all pages displayed EXCEPT for the first page displayed this section.
        /// XML Schema: attribute `other`
        /// </summary>
        [XmlAttribute("other", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public int? Other { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copies both bin values, nulls included, from another PaperSource; a null on the source
        /// clears the bin here. Other argument types are ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is PaperSource)
            {
                First = (obj as PaperSource).First;
                Other = (obj as PaperSource).Other;
            }
        }
        #endregion
    }
}
