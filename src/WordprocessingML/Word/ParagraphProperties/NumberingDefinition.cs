using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert die Nummerierungsdefinition, zu der ein Absatz gehört.</summary>
    /// <example>
    ///   <numId w:val="1"/>
    /// </example>
    [XmlRoot("numId", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class NumberingDefinition : XmlSerializable
    {
        /// <summary>
        /// The value is written unchanged as the w:val attribute of numId, so a paragraph with this
        /// element links to the numbering instance whose id matches this number.
        /// </summary>
        private int val;

        /// <summary>Spezifiziert die Nummerierungsdefinition, zu der ein Absatz gehört.</summary>
        /// <example>
        ///   <numId w:val="1"/>
        /// </example>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            // No range check is made here, so zero and negative numbers are stored and written as
            // they are.
            get { return val; }
            set { val = value; }
        }
    }
}
