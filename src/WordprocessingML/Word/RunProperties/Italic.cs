using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Italic text (w:i); a null value leaves val out, which means on.
    /// </summary>
    [XmlRoot("i", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Italic : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets whether the text is italic.
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_OnOff? Value { get; set; }

        #region ICopyable Member
        public void Copy(object obj)
        {
            if (obj is Italic)
            {
                Value = (obj as Italic).Value;
            }
        }
        #endregion
    }
}
