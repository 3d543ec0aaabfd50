using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents the right-side gutter of the Section in a WordprocessingML document is enabled or not.
    /// </summary>
    [XmlRoot("rtlGutter", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class RightSideGutter : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets a value that specifies that a bookbining guitter should be placed on the right of the document.
        /// XML Schema: attribute `val`
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_OnOff? Value { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copies the on/off value, null included, from another RightSideGutter. Any other argument
        /// type is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is RightSideGutter)
            {
                Value = (obj as RightSideGutter).Value;
            }
        }
        #endregion
    }
}
