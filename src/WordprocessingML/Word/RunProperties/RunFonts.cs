using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Fonts of the text (w:rFonts), by character range.
    /// </summary>
    [XmlRoot("rFonts", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class RunFonts : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the font for ASCII characters.
        /// </summary>
        [XmlAttribute("ascii", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public string Ascii { get; set; }

        /// <summary>
        /// Gets or sets the font for other Latin characters.
        /// </summary>
        [XmlAttribute("hAnsi", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public string HighAnsi { get; set; }

        /// <summary>
        /// Gets or sets the font for East Asian characters.
        /// </summary>
        [XmlAttribute("eastAsia", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public string EastAsia { get; set; }

        /// <summary>
        /// Gets or sets the font for complex script characters.
        /// </summary>
        [XmlAttribute("cs", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public string ComplexScript { get; set; }

        #region ICopyable Member
        public void Copy(object obj)
        {
            if (obj is RunFonts)
            {
                Ascii = (obj as RunFonts).Ascii;
                HighAnsi = (obj as RunFonts).HighAnsi;
                EastAsia = (obj as RunFonts).EastAsia;
                ComplexScript = (obj as RunFonts).ComplexScript;
            }
        }
        #endregion
    }
}
