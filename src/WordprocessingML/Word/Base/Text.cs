using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Text of a run (w:t).
    /// </summary>
    [XmlRoot("t", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Text : SimpleText, IRunElement
    {
        public Text()
            : base()
        {
        }

        /// <summary>
        /// Creates the text; leading or trailing spaces are kept (xml:space="preserve").
        /// </summary>
        public Text(string value)
            : base(value)
        {
            if (value != null && value.Trim() != value)
                Space = "preserve";
        }
    }
}
