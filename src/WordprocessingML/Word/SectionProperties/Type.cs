using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Class that represents the section mark corresponding to a Section in a WordprocessingML document.
    /// </summary>
    [XmlRoot("type", Namespace = SchemasDefinition.WordpocessingSchema)]
    public class Type : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Gets or sets the value of the section mark type for the associated Section,this value is specified by the ST_SectionMark simple type.
        /// XML Schema: attribute `val`
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_SectionMark? Value { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Type here is this section-mark class, not System.Type, so the check matches only that
        /// class. A null source value is copied as null.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Type)
            {
                Value = (obj as Type).Value;
            }
        }
        #endregion
    }
}
