/*
 * Models a run's w:sz element, whose val is an unsigned count of half-points, and lets another
 * FontSize's value be copied in.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Font size (w:sz), in half-points.
    /// </summary>
    [XmlRoot("sz", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class FontSize : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the size in half-points, e.g. 24 for 12 pt.
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint Value { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Value is a non-nullable uint, so a new instance holds 0 until it is set; for 11 pt, set
        /// 22. Copy overwrites it only when obj is a FontSize, and does nothing for any other
        /// object or null.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is FontSize)
            {
                Value = (obj as FontSize).Value;
            }
        }
        #endregion
    }
}
