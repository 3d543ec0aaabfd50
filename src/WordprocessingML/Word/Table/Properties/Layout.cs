using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Enumerates the permissible values of the attribute on this element for the Table Layout Algorithm Setting 
    /// </summary>
    [XmlRoot("tblLayout", Namespace = Namespaces.P_W)]
    public class Layout : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Null leaves the type attribute out of tblLayout.
        /// </summary>
        private ST_TblLayoutType? layout;

        /// <summary>
        /// Gets or Sets the type attribute
        /// </summary>
        [Optional]
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public ST_TblLayoutType? Type { get => layout; set => layout = value; }

        #region ICopyable implementation
        public Layout() { }
        /// <summary>
        /// Copies the layout type only when the source is a Layout. Null is carried over.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Layout)
            {
                Type = (obj as Layout).Type;
            }
        }
        #endregion
    }
}
