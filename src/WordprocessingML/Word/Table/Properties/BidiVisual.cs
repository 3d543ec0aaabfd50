/*
 * Holds the single optional val switch of a bidiVisual table-property element in the P_W
 * namespace, mapped to an XML attribute, and lets one instance take over another's value through
 * Copy.
 */
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    // Defines a Bidirectional Table.
    [XmlRoot("bidiVisual", Namespace = Namespaces.P_W)]
    public class BidiVisual : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Nullable, so an unset switch stays distinct from an explicit on or off value.
        /// </summary>
        private ST_OnOff? val;

        /// <summary>
        /// Gets or Sets the val attribute
        /// </summary>
        [Optional]
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public ST_OnOff? Value { get => val; set => val = value; }

        #region ICopyable implementation

        public BidiVisual() { }

        public void Copy(object obj)
        {
            // Any other type, or null, fails this test and leaves this instance unchanged.
            if (obj is BidiVisual)
            {
                Value = (obj as BidiVisual).Value;
            }
        }

        #endregion ICopyable implementation
    }
}
