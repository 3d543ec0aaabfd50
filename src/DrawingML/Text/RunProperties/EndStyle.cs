/*
 * Holds the optional type, width and length attributes of a line end. Each is a nullable enum, so
 * an unset value stays null rather than the enum's first member.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    /// <summary>
    /// The decoration at the head or tail of a line (CT_LineEndProperties).
    /// </summary>
    public class EndStyle : XmlSerializable
    {
        [Optional]
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        public ST_LineEndType? Type { get; set; }

        /// <summary>
        /// For example, default(ST_LineEndWidth) would be sm, which differs from a width that was
        /// never set.
        /// </summary>
        [Optional]
        [XmlAttribute("w", Form = XmlSchemaForm.Qualified)]
        public ST_LineEndWidth? Width { get; set; }

        [Optional]
        [XmlAttribute("len", Form = XmlSchemaForm.Qualified)]
        public ST_LineEndLength? Length { get; set; }
    }
}
