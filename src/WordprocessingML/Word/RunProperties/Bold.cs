using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Bold text (w:b); a null value leaves val out, which means on.
    /// </summary>
    [XmlRoot("b", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Bold : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets whether the text is bold.
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_OnOff? Value { get; set; }

        #region ICopyable Member
        public void Copy(object obj)
        {
            if (obj is Bold)
            {
                Value = (obj as Bold).Value;
            }
        }
        #endregion
    }
}
