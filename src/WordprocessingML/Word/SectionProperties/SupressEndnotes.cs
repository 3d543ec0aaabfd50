using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents whether endnotes are suppressed for a Section in a WordprocessingML document.
    /// </summary>
    [XmlRoot("noEndnote", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class SupressEndnotes : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets a value that specifies if the endnotes are collated after the main body content.
        /// XML Schema: attribute `val`
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_OnOff? Value { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copies the on/off value, null included, from another SupressEndnotes. Any other argument
        /// type is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is SupressEndnotes)
            {
                Value = (obj as SupressEndnotes).Value;
            }
        }
        #endregion
    }
}
