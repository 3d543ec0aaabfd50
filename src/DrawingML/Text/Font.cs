using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A text font (CT_TextFont), as latin, ea, cs or sym in run properties.
    /// </summary>
    public class Font : XmlSerializable
    {
        /// <summary>
        /// The font name, such as "Arial".
        /// </summary>
        [XmlAttribute("typeface", Form = XmlSchemaForm.Qualified)]
        public string Typeface { get; set; }

        [Optional]
        [XmlAttribute("panose", Form = XmlSchemaForm.Qualified)]
        public string Panose { get; set; }

        [Optional]
        [XmlAttribute("pitchFamily", Form = XmlSchemaForm.Qualified)]
        public int? PitchFamily { get; set; }

        [Optional]
        [XmlAttribute("charset", Form = XmlSchemaForm.Qualified)]
        public int? Charset { get; set; }
    }
}
