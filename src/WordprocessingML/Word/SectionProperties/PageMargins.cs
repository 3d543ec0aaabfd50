using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents the page margins corresponding to a Section in a WordprocessingML document.
    /// </summary>
    [XmlRoot("pgMar", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class PageMargins : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the distance from the top of the page to the top edge of the text extents of the page.
        /// XML Schema: attribute `top`
        /// </summary>
        [XmlAttribute("top", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Top { get; set; }
        /// <summary>
        /// Gets or sets the distance from the right of the page to the right edge of the text extents of the page.
        /// XML Schema: attribute `right`
        /// </summary>
        [XmlAttribute("right", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Right { get; set; }
        /// <summary>
        /// Gets or sets the distance from the bottom of the page to the bottom edge of the text extents of the page.
        /// XML Schema: attribute `bottom`
        /// </summary>
        [XmlAttribute("bottom", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Bottom { get; set; }
        /// <summary>
        /// Gets or sets the distance from the top left of the page to the left edge of the text extents of the page.
        /// XML Schema: attribute `left`
        /// </summary>
        [XmlAttribute("left", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Left { get; set; }
        /// <summary>
        /// Gets or sets the distance from the top of the page to the top edge of the header text within this section.
        /// XML Schema: attribute `header`
        /// </summary>
        [XmlAttribute("header", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Header { get; set; }
        /// <summary>
        /// Gets or sets the distance from the bottom of the page to the bottom edge of the footer text within this section.
        /// XML Schema: attribute `footer`
        /// </summary>
        [XmlAttribute("footer", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Footer { get; set; }
        /// <summary>
        /// Gets or sets the size of the gutter to use when this section is displayed.
        /// XML Schema: attribute `gutter`
        /// </summary>
        [XmlAttribute("gutter", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Gutter { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copies all seven margins from another PageMargins. Null values are copied too, so an
        /// unset margin on the source clears the matching margin here. A non-PageMargins argument
        /// leaves this instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is PageMargins)
            {
                // The source is cast again on each line; each cast succeeds because the type was
                // checked just above.
                Top = (obj as PageMargins).Top;
                Right = (obj as PageMargins).Right;
                Bottom = (obj as PageMargins).Bottom;
                Left = (obj as PageMargins).Left;
                Header = (obj as PageMargins).Header;
                Footer = (obj as PageMargins).Footer;
                Gutter = (obj as PageMargins).Gutter;
            }
        }
        #endregion
    }
}
