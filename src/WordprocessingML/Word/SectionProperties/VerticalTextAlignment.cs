using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents the vertical text alignment corresponding to a Section in a WordprocessingML document.
    /// </summary>
    [XmlRoot("vAlign", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class VerticalTextAlignment : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the type of vertical alignment the severing element will have.
        /// XML Schema: attribute `val`
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_VerticalJc? Value { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copies the alignment from another VerticalTextAlignment, null included. Any other
        /// argument type is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is VerticalTextAlignment)
            {
                Value = (obj as VerticalTextAlignment).Value;
            }
        }
        #endregion
    }
}
