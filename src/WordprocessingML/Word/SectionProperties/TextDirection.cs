using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents the text direction corresponding to a Section in a WordprocessingML document.
    /// </summary>
    [XmlRoot("textDirection", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class TextDirection : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets a value that specifies the direction on how the text inside the corresponding Section is displayed.
        /// XML Schema: attribute `val`
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextDirection? Value { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copies the direction from another TextDirection; a null source value clears this one.
        /// Any other argument type is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is TextDirection)
            {
                Value = (obj as TextDirection).Value;
            }
        }
        #endregion
    }
}
