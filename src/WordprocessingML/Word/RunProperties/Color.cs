/*
 * Models a run's w:color element: a val string, written as RRGGBB or auto, plus an optional theme
 * color, with Copy taking both from another Color.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Text color (w:color).
    /// </summary>
    [XmlRoot("color", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Color : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the color, as RRGGBB or auto.
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the theme color.
        /// </summary>
        [XmlAttribute("themeColor", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_ThemeColor? ThemeColor { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copy replaces both attributes as a pair, so a source with a null ThemeColor also clears
        /// this one's; a non-Color object, null included, changes nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Color)
            {
                Value = (obj as Color).Value;
                ThemeColor = (obj as Color).ThemeColor;
            }
        }
        #endregion
    }
}
