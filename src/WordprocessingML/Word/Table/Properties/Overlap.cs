/*
 * Wraps the val attribute of a tblOverlap element as an ST_TblOverlap value, which Copy takes over
 * from another Overlap.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Defines Floating Table Allowed To Overlap
    /// </summary>
    [XmlRoot("tblOverlap", Namespace = Namespaces.P_W)]
    public class Overlap : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Not nullable, so a new instance holds the enum's default value rather than an unset
        /// state.
        /// </summary>
        private ST_TblOverlap val;

        /// <summary>
        /// Gets or Sets the val attribute
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public ST_TblOverlap Value { get => val; set => val = value; }

        #region ICopyable implementation
        public Overlap() { }
        public void Copy(object obj)
        {
            // Null or any other type leaves the current value untouched.
            if (obj is Overlap)
            {
                Value = (obj as Overlap).Value;
            }
        }
        #endregion
    }
}
