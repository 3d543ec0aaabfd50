using System;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Helper;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    /// <summary>
    /// Holds one border edge; each value maps to a qualified attribute in the WordprocessingML
    /// namespace, and the string colour values are checked on assignment.
    /// </summary>
    public class BorderDefinition : XmlSerializable, ICopyable
    {
        #region Attributes:

        /// <summary>
        /// Specifies the border type for the current border.
        /// </summary>
        [XmlAttribute("val", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Border Value { get; set; }

        /// <summary>
        /// Specifies a six-digit hexadecimal value, or auto, to define the border color associated with this border type.
        /// </summary>
        [XmlAttribute("color", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public string Color
        {
            get { return color; } 
            set {
                // Accepts null, the literal "auto", or exactly six hex digits; "FF00AA" passes,
                // while "FF00A" and "auto1" throw.
                if (value != null && ((value.Length != 6 && value != "auto") || (value.Length == 6 && !Helpers.ParseHexadecimalValue(value))))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                }

                color = value;
            }
        }

        /// <summary>
        /// Specifies the theme color that is applied to this border.  When omitted, no theme color is applied.
        /// 
        /// This attribute specifies the theme which shall be applied to the border, and ultimately determines the color of the rendered border.  If the value of themeColor is not nil, then any value of the w:color attribute shall be ignored, and overridden by the value of the themeColor attribute.
        /// </summary>
        [XmlAttribute("themeColor", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_ThemeColor? ThemeColor { get; set; }

        /// <summary>
        /// Specifies the hexadecimal form of the tint to apply to the color specified by the themeColor attribute for this border.
        /// </summary>
        [Optional()]
        [XmlAttribute("themeTint", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ThemeColorTint {
            // Tint and shade share one rule: null clears the value, otherwise exactly two hex
            // digits such as "BF" are required.
            get { return themeColorTint; } 
            set {
                if (value != null && (value.Length != 2 || !Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }

                themeColorTint = value;
            }
        }

        /// <summary>
        /// Specifies the hexadecimal form of the shade to apply to color specified by the themeColor attribute for this border.
        /// </summary>
        [XmlAttribute("themeShade", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public string ThemeColorShade { 
            get { return themeColorShade; } 
            set {
                if (value != null && (value.Length != 2 || !Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }

                themeColorShade = value;
            }
        }

        /// <summary>
        /// Specifies the width (in eighths of a point) of the border to be displayed, or null if unset.
        /// </summary>
        [XmlAttribute("sz", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public uint? Width { get; set; }

        /// <summary>
        /// Specifies the spacing offset at which this border is to be placed. This is measured in points.
        /// </summary>
        [XmlAttribute("space", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public uint? Space { get; set; }

        /// <summary>
        /// Specifies whether this border shall have a shadow effect applied to it.
        /// </summary>
        [Optional()]
        [XmlAttribute("shadow", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? Shadow { get; set; }

        /// <summary>
        /// This attribute specifies whether this border shall have a text frame border effect applied to it.
        /// </summary>
        [XmlAttribute("frame", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional()]
        public ST_OnOff? Frame { get; set; }
        #endregion

        //Using string instead of Hex Binary because DataType is not Support!
        [XmlIgnore()]
        private string color;

        /// <summary>
        /// Backing fields carry XmlIgnore so only the validated public properties are serialized.
        /// </summary>
        [XmlIgnore()]
        private string themeColorTint;

        [XmlIgnore()]
        private string themeColorShade;


        /// <summary>
        /// Copies every attribute from another border; anything other than a BorderDefinition,
        /// including null, leaves this instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is BorderDefinition)
            {
                Value = (obj as BorderDefinition).Value;
                // Assigning through the setters re-runs validation, so a source holding an invalid
                // string would throw here.
                Color = (obj as BorderDefinition).Color;
                ThemeColor = (obj as BorderDefinition).ThemeColor;
                ThemeColorTint = (obj as BorderDefinition).ThemeColorTint;
                ThemeColorShade = (obj as BorderDefinition).ThemeColorShade;
                Width = (obj as BorderDefinition).Width;
                Space = (obj as BorderDefinition).Space;
                Shadow = (obj as BorderDefinition).Shadow;
                Frame = (obj as BorderDefinition).Frame;
            }
        }
    }
}
