/*
 * Holds a bevel's optional width, height and preset shape as attributes. Having no XmlRoot, the
 * class takes its element name from the property that holds it, so one class covers both top and
 * bottom bevels.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A top or bottom bevel of a 3-D shape (CT_Bevel).
    /// </summary>
    public class Bevel : XmlSerializable
    {
        /// <summary>
        /// Bevel width in EMUs; long matches the 64-bit coordinate range.
        /// </summary>
        [Optional]
        [XmlAttribute("w", Form = XmlSchemaForm.Qualified)]
        public long? Width { get; set; }

        /// <summary>
        /// Bevel height in EMUs.
        /// </summary>
        [Optional]
        [XmlAttribute("h", Form = XmlSchemaForm.Qualified)]
        public long? Height { get; set; }

        /// <summary>
        /// Preset bevel shape; nullable so it may stay unset.
        /// </summary>
        [Optional]
        [XmlAttribute("prst", Form = XmlSchemaForm.Qualified)]
        public ST_BevelPresetType? Preset { get; set; }
    }
}
