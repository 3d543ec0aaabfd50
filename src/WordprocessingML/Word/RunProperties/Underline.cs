/*
 * Models a run's w:u element with an optional underline style and an optional color string, each
 * left out when null, and copies both from another Underline through ICopyable.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Underlined text (w:u).
    /// </summary>
    [XmlRoot("u", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Underline : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the underline style.
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_Underline? Value { get; set; }

        /// <summary>
        /// Gets or sets the underline color, as RRGGBB or auto.
        /// </summary>
        [XmlAttribute("color", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public string Color { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copy takes style and color together, so copying from an Underline that has a style but a
        /// null color also clears this one's color; any object that is not an Underline, null
        /// included, leaves this one unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Underline)
            {
                Value = (obj as Underline).Value;
                Color = (obj as Underline).Color;
            }
        }
        #endregion
    }
}
