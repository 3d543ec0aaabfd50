using DocumentFormat.OpenXml.Lite.Core;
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
    /// Defines the table border properties
    /// </summary>
    [XmlRoot("tblBorders", Namespace = Namespaces.P_W)]
    public class Borders : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Each field maps to one child element of tblBorders. A null field writes no element for
        /// that edge.
        /// </summary>
        private BorderDefinition top, bottom, left, right, horizontal, vertical;

        /// <summary>
        /// Gets or Sets the top border of all cells in a table
        /// </summary>
        [XmlElement("top", Namespace = Namespaces.P_W)]
        public BorderDefinition Top { get => top; set => top = value; }

        /// <summary>
        /// Gets or Sets the bottom border of all cells in a table
        /// </summary>
        [XmlElement("bottom", Namespace = Namespaces.P_W)]
        public BorderDefinition Bottom { get => bottom; set => bottom = value; }

        /// <summary>
        /// Gets or Sets the left border of all cells in a table
        /// </summary>
        [XmlElement("left", Namespace = Namespaces.P_W)]
        public BorderDefinition Left { get => left; set => left = value; }

        /// <summary>
        /// Gets or Sets the right border of all cells in a table
        /// </summary>
        [XmlElement("right", Namespace = Namespaces.P_W)]
        public BorderDefinition Right { get => right; set => right = value; }

        /// <summary>
        /// Gets or Sets the border between all cell except the first and the last rows
        /// </summary>
        [XmlElement("insideH", Namespace = Namespaces.P_W)]
        public BorderDefinition InsideHorizontalEdges { get => horizontal; set => horizontal = value; }

        /// <summary>
        /// Gets or Sets the border between all cell except the first and the last columns
        /// </summary>
        [XmlElement("insideV", Namespace = Namespaces.P_W)]
        public BorderDefinition InsideVerticalEdges { get => vertical; set => vertical = value; }
        
        #region ICopyable implementation

        public Borders() { }
        /// <summary>
        /// Copies all six edges from another Borders. The target then refers to the same
        /// BorderDefinition objects as the source. A source that is not a Borders is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Borders)
            {
                Top                    = (obj as Borders).Top;
                Bottom                 = (obj as Borders).Bottom;
                Left                   = (obj as Borders).Left;
                Right                  = (obj as Borders).Right;
                // The order of these assignments does not matter, since each edge is independent
                // of the others.
                InsideVerticalEdges    = (obj as Borders).InsideVerticalEdges;
                InsideHorizontalEdges  = (obj as Borders).InsideHorizontalEdges;
            }
        }
        #endregion ICopyable implementation
    }

    /// <summary>
    /// Border definition.
    /// </summary>
    public class BorderDefinition : XmlSerializable, ICopyable
    {
        /// <summary>
        /// The backing field is written only through the Color property, which validates its value.
        /// Copy writes the field directly.
        /// </summary>
        [XmlIgnore]
        private String color;
        /// <summary>
        /// Gets or Sets the color attribute
        /// </summary>
        [XmlAttribute("color", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        [Optional]
        public String Color
        {
            get
            {
                return color;
            }
            set
            {
                // Accepts either the literal "auto" or exactly six hex digits, such as "FF0000".
                // Null fails both tests and throws, so a color cannot be cleared through this
                // setter.
                if (value?.Length != 6 && value != "auto" ||
                    value?.Length == 6 && !Helpers.ParseHexadecimalValue(value))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                }
                color = value;
            }
        }

        [XmlIgnore]
        private String themeColorTint;

        /// <summary>
        /// Gets or Sets the themeTint attribute
        /// </summary>
        [XmlAttribute("themeTint", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        [Optional]
        public String ThemeColorTint
        {
            get
            {
                return themeColorTint;
            }
            set
            {
                // Requires exactly two hex digits, such as "BF". Null or any other length throws.
                if (value == null || value.Length != 2 || 
                    !Helpers.ParseHexadecimalValue(value))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                themeColorTint = value;
            }
        }

        [XmlIgnore]
        private String themeColorShade;

        /// <summary>
        /// Gets or Sets the themeShade attribute
        /// </summary>
        [XmlAttribute("themeShade", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        [Optional]
        public String ThemeColorShade
        {
            get
            {
                return themeColorShade;
            }
            set
            {
                // Same rule as the tint: exactly two hex digits, with null rejected.
                if (value == null || value.Length != 2 ||
                    !Helpers.ParseHexadecimalValue(value))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                themeColorShade = value;
            }
        }

        /// <summary>
        /// val has no Optional marker and is not nullable. It is always written, using the enum
        /// default when it has not been set.
        /// </summary>
        private ST_Border val;
        private ST_ThemeColor? themeColor;
        /// <summary>
        /// Width maps to the sz attribute and offset to space. Null leaves the attribute out.
        /// </summary>
        private uint? width, offset;
        private ST_OnOff? shadow, frame;

        /// <summary>
        /// Gets or Sets the val attribute
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public ST_Border Value { get => val; set => val = value; }

        /// <summary>
        /// Gets or Sets the themeColor attribute
        /// </summary>
        [XmlAttribute("themeColor", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        [Optional]
        public ST_ThemeColor? ThemeColor { get => themeColor; set => themeColor = value; }

        /// <summary>
        /// Gets or Sets the sz attribute
        /// </summary>
        [XmlAttribute("sz", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        [Optional]
        public uint? Width { get => width; set => width = value; }

        /// <summary>
        /// Gets or Sets the space attribute
        /// </summary>
        [Optional]
        [XmlAttribute("space", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public uint? Space { get => offset; set => offset = value; }

        /// <summary>
        /// Gets or Sets the shadow attribute
        /// </summary>
        [Optional]
        [XmlAttribute("shadow", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public ST_OnOff? Shadow { get => shadow; set => shadow = value; }

        /// <summary>
        /// Gets or Sets the frame attribute
        /// </summary>
        [XmlAttribute("frame", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        [Optional]
        public ST_OnOff? Frame { get => frame; set => frame = value; }

        #region ICopyable implementation
        public BorderDefinition() { }
        /// <summary>
        /// Assigns color, themeColorTint and themeColorShade to their fields rather than through
        /// the setters. Null or unchecked values from the source are copied without throwing. The
        /// other members go through their plain properties.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is BorderDefinition)
            {
                Value           = (obj as BorderDefinition).Value;
                color           = (obj as BorderDefinition).Color;
                ThemeColor      = (obj as BorderDefinition).ThemeColor;
                themeColorTint  = (obj as BorderDefinition).ThemeColorTint;
                themeColorShade = (obj as BorderDefinition).ThemeColorShade;
                Width           = (obj as BorderDefinition).Width;
                Space           = (obj as BorderDefinition).Space;
                Shadow          = (obj as BorderDefinition).Shadow;
                Frame           = (obj as BorderDefinition).Frame;
            }
        }
        #endregion
    }
}
