/*
 * Holds the border settings of a table cell, written as a tcBorders element with up to eight
 * edges: the four outer sides, the inside horizontal and vertical lines, and the two diagonals. It
 * implements ITableCellPropElement so it can be stored in a cell property list. Copy lets such a
 * list overwrite an existing Borders with another one's edges instead of holding two.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("tcBorders", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Borders : XmlSerializable, ITableCellPropElement, ICopyable
    {
        /// <summary>
        /// Every edge stays null until it is set; the empty constructor fills in no defaults.
        /// </summary>
        private BorderDefinition top;
        [XmlElement("top", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition Top
        {
            get { return top; }
            set { top = value; }
        }

        private BorderDefinition left;
        [XmlElement("left", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition Left
        {
            get { return left; }
            set { left = value; }
        }
        private BorderDefinition bottom;
        [XmlElement("bottom", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }
        private BorderDefinition right;
        [XmlElement("right", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition Right
        {
            get { return right; }
            set { right = value; }
        }
        /// <summary>
        /// insideH and insideV are the lines between rows and between columns inside the area these
        /// borders apply to.
        /// </summary>
        private BorderDefinition insideHorizontalEdges;
        [XmlElement("insideH", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition InsideHorizontalEdges
        {
            get { return insideHorizontalEdges; }
            set { insideHorizontalEdges = value; }
        }
        private BorderDefinition insideVerticalEdges;
        [XmlElement("insideV", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition InsideVerticalEdges
        {
            get { return insideVerticalEdges; }
            set { insideVerticalEdges = value; }
        }
        /// <summary>
        /// tl2br runs from the top-left corner to the bottom-right corner, and tr2bl runs from the
        /// top-right corner to the bottom-left corner.
        /// </summary>
        private BorderDefinition topLeft2BottomRight;
        [XmlElement("tl2br", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition TopLeft2BottomRight
        {
            get { return topLeft2BottomRight; }
            set { topLeft2BottomRight = value; }
        }
        private BorderDefinition topRight2BottomLeft;
        [XmlElement("tr2bl", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition TopRigth2BottomLeft
        {
            get { return topRight2BottomLeft; }
            set { topRight2BottomLeft = value; }
        }

        public Borders()
        {

        }
        /// <summary>
        /// All eight edges are assigned unconditionally, so a null edge in the source clears that
        /// edge here. For example, if this has Top a and Bottom b and the source has Top null and
        /// Bottom c, the result is Top null and Bottom c. Any other object, null included, leaves
        /// this instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Borders)
            {
                this.Top = (obj as Borders).Top;
                this.Bottom = (obj as Borders).Bottom;
                this.Left = (obj as Borders).Left;
                this.Right = (obj as Borders).Right;
                this.TopLeft2BottomRight = (obj as Borders).TopLeft2BottomRight;
                this.TopRigth2BottomLeft = (obj as Borders).TopRigth2BottomLeft;
                this.InsideVerticalEdges = (obj as Borders).InsideVerticalEdges;
                this.InsideHorizontalEdges = (obj as Borders).InsideHorizontalEdges;
            }
        }
    }
}
