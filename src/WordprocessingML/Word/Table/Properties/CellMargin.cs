using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    // Defines the Table Cell Margin. This element contains child elements which
    // are called margin definitions. Which allow for the setting of the table
    // cell's default margin.
    // Element Name 	Required 	Description
    // bottom 	      |Optional   |A definition for the default margin to be applied to the bottom edge of all cells in this table.
    // left 	      |Optional   |A definition for the default margin to be applied to the left edge of all cells in this table.
    // right 	      |Optional   |A definition for the default margin to be applied to the right edge of all cells in this table.
    // top 	          |Optional   |A definition for the default margin to be applied to the top edge of all cells in this table.
    [XmlRoot("tblCellMar", Namespace = Namespaces.P_W)]
    public class CellMargin : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// A null margin writes no child element for that edge.
        /// </summary>
        MarginDefinition top, bottom, left, right;

        // Top default Table Cell Margin
        [XmlElement("top", Namespace = Namespaces.P_W)]
        public MarginDefinition Top { get => top; set => top = value; }

        // Bottom default Table Cell Margin
        [XmlElement("bottom", Namespace = Namespaces.P_W)]
        public MarginDefinition Bottom { get => bottom; set => bottom = value; }

        // Left Default Table Cell Margin
        [XmlElement("left", Namespace = Namespaces.P_W)]
        public MarginDefinition Left { get => left; set => left = value; }

        // Right default Table Cell Margin
        [XmlElement("right", Namespace = Namespaces.P_W)]
        public MarginDefinition Right { get => right; set => right = value; }

        #region ICopyable implementation
        public CellMargin() { }
        /// <summary>
        /// Copies the four margins when the source is a CellMargin. The target holds the source's
        /// MarginDefinition objects rather than new ones.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is CellMargin)
            {
                Top    = (obj as CellMargin).Top;
                Left   = (obj as CellMargin).Left;
                Right  = (obj as CellMargin).Right;
                Bottom = (obj as CellMargin).Bottom;
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds a width and a unit type for one edge. Both attributes are optional and can be null.
    /// Width is a signed value, so zero and negative numbers are accepted here.
    /// </summary>
    public class MarginDefinition : XmlSerializable
    {
        /// <summary>
        /// Null leaves the w attribute out.
        /// </summary>
        private Int32? width;
        private ST_TblWidth? type;

        /// <summary>
        /// Gets or Sets the Width attribute
        /// </summary>
        [XmlAttribute("w", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        [Optional]
        public Int32? Width { get => width; set => width = value; }

        /// <summary>
        /// Gets or Sets the Type attribute
        /// </summary>
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        [Optional]
        public ST_TblWidth? Type { get => type; set => type = value; }
    }
}
