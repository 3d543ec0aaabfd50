using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents the page size corresponding to a Section in a WordprocessingML document.
    /// </summary>
    [XmlRoot("pgSz", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class PageSize : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the width of the page in points. This measurement is specified in twentieths of a point (1/1440 of an inch).
        /// XML Schema: attribute `w`
        /// </summary>
        [XmlAttribute("w", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public uint? Width { get; set; }
        /// <summary>
        /// Gets or sets the height of the page in points This measurement is specified in twentieths of a point (1/1440 of an inch).
        /// XML Schema: attribute `h`
        /// </summary>
        [XmlAttribute("h", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public uint? Height { get; set; }
        /// <summary>
        /// Gets or sets the page orientation of the current section. This attribute only defines default page 
        /// orientation and does nothing to change the orientation of the pages in the section. 
        /// It is up to the generating application to define the logic used to change orientation if desired.
        /// XML Schema: attribute `orient`
        /// </summary>
        [XmlAttribute("orient", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_PageOrientation? Orientation { get; set; }
        /// <summary>
        /// Gets or sets the code value that indicates which paper stock is to be used for this section. 
        /// Though this data is stored within the WordprocessingML file, it’s ignored by any consumer.
        /// XML Schema: attribute `code`
        /// </summary>
        [XmlAttribute("code", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public int? PrinterPaperCode { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copies width, height, orientation and paper code from another PageSize, nulls included.
        /// Any other argument type leaves this instance untouched.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is PageSize)
            {
                // Width and height are in twentieths of a point, so a 12240 by 15840 page is 8.5
                // by 11 inches (12240 / 1440 = 8.5). Copying carries the raw numbers with no unit
                // conversion.
                Width = (obj as PageSize).Width;
                Height = (obj as PageSize).Height;
                Orientation = (obj as PageSize).Orientation;
                PrinterPaperCode = (obj as PageSize).PrinterPaperCode;
            }
        }
        #endregion
    }
}
