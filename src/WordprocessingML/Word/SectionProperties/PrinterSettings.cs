using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents the printer settings corresponding to a Section in a WordprocessingML document.
    /// </summary>
    [XmlRoot("printerSettings", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class PrinterSettings : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the ID of the printer settings, in other words this the relationship id of the printer settings part.
        /// XML Schema: attribute `id`
        /// </summary>
        [XmlAttribute("id", Namespace = Shared.SchemasDefinition.OfficeDocRelationship, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Id { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copies only the relationship id string from another PrinterSettings. The id refers to a
        /// relationship entry, so copying it between documents keeps the same text, not the part it
        /// names.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is PrinterSettings)
            {
                Id = (obj as PrinterSettings).Id;
            }
        }
        #endregion
    }
}
