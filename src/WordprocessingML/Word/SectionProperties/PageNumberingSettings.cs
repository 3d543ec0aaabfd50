using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents the numbering settings corresponding to a Section in a WordprocessingML document.
    /// </summary>
    [XmlRoot("pgNumType", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class PageNumberingSettings : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the numbering format for the page bound to a Section in a WordprocessingML document.
        /// XML Schema: attribute `fmt`
        /// </summary>
        [XmlAttribute("fmt", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_NumberFormat? PageNumberFormat { get; set; }
        /// <summary>
        /// Gets or sets the starting page number for the associated Section in a WordprocessingML document.
        /// XML Schema: attribute `start`
        /// </summary>
        [XmlAttribute("start", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public int? StartingPageNumber { get; set; }
        /// <summary>
        /// Gets or sets the page style that shall be applied to all headings marked as a certain outline level for this Section.
        /// XML Schema: attribute `chapStyle`
        /// </summary>
        [XmlAttribute("chapStyle", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public int? ChapterHeadingStyle { get; set; }
        /// <summary>
        /// Gets or sets the character that shall separate the chapter number from the page number in the displayable string rendered for this Section.
        /// XML Schema: attribute `chapSep`
        /// </summary>
        [XmlAttribute("chapSep", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_ChapterSep? ChapterSeparator { get; set; }

      
        #region ICopyable Member
        /// <summary>
        /// Copies the format, start number, chapter style and separator from another
        /// PageNumberingSettings. Nulls overwrite existing values, so the result mirrors the source
        /// exactly. Any other argument type is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is PageNumberingSettings)
            {
                PageNumberFormat = (obj as PageNumberingSettings).PageNumberFormat;
                // The start number is a signed int, so the setter does not reject negative values.
                StartingPageNumber = (obj as PageNumberingSettings).StartingPageNumber;
                ChapterHeadingStyle = (obj as PageNumberingSettings).ChapterHeadingStyle;
                ChapterSeparator = (obj as PageNumberingSettings).ChapterSeparator;
            }
        }
        #endregion
    }   
}
