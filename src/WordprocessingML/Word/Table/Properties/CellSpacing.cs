/*
 * Holds the width and width type of a tblCellSpacing table-property element as two optional
 * attributes, and Copy takes both from another CellSpacing.
 */
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Defines the Table Cell Spacing 
    /// </summary>
    [XmlRoot("tblCellSpacing", Namespace = Namespaces.P_W)]
    public class CellSpacing : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Nullable, with no range check, so any Int32 is stored, zero and negative values
        /// included.
        /// </summary>
        private Int32? width;
        private ST_TblWidth? type;

        /// <summary>
        /// Gets or Sets the width attribute
        /// </summary>
        [Optional]
        [XmlAttribute("w", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public Int32? Width { get => width; set => width = value; }

        /// <summary>
        /// Gets or Sets the type attribute
        /// </summary>
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        [Optional]
        public ST_TblWidth? Type { get => type; set => type = value; }

        #region ICopyable implementation
        public CellSpacing() { }
        public void Copy(object obj)
        {
            // Anything that is not a CellSpacing, including null, is ignored.
            if (obj is CellSpacing)
            {
                // Both fields are copied as they are, nulls included: copying from Width 100 with
                // Type null gives this instance Width 100 and drops any Type it had.
                Type  = (obj as CellSpacing).Type;
                Width = (obj as CellSpacing).Width;
            }
        }
        #endregion
    }
}
