/*
 * Maps the buAutoNum bullet, an ITextBullet whose numbering scheme is required and whose starting
 * number is optional.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
    using System.Xml.Serialization;
    using Xml;
    using DocumentFormat.OpenXml.Lite.DrawingML.Types;
    using System.Xml.Schema;

    [XmlRoot("buAutoNum", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class AutoNumberedBullet : XmlSerializable, ITextBullet
    {
        /// <summary>
        /// Non-nullable, so a scheme value is always present.
        /// </summary>
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        public ST_TextAutonumberScheme Type { get; set; }

        [Optional]
        [XmlAttribute("startAt", Form = XmlSchemaForm.Qualified)]
        public int? StartAt { get; set; }
    }
}
