using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Represents the border settings of a section, page or paragraph.
    /// </summary>
    public class BorderDefinition: XmlSerializable, ICopyable
    {
        /// <summary>
        /// Gets or sets the border type of the the parent object.
        /// XML Schema: attribute `val`
        /// </summary>
        [XmlAttribute("val", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Border Value { get; set; }
        /// <summary>
        /// Gets or sets the color of the border of the parent object.
        /// XML Schema: attribute `color`
        /// </summary>
        [XmlAttribute("color", Namespace = Word.Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public string Color
        {
            get { return color; }
            set
            {
                // Null clears the color. Otherwise the value must be "auto" or exactly six
                // characters that Helper.Helpers.ParseHexadecimalValue accepts, so "FF0000" passes
                // while "F00" or "red" throws ArgumentException. The hexadecimal check runs only
                // for six-character strings, which is why "auto" never reaches it.
                if (value == null || (value.Length == 6 || value == "auto") &&
                (value.Length != 6 || Helper.Helpers.ParseHexadecimalValue(value)))
                    color = value;
                else
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                
            }
        }
        /// <summary>
        /// A color value specified via the themeColor, themeTint, and themeShade attributes on a border element only affects the border properties, if the parent group is not specified. 
        /// Theme color of the the parent object.
        /// XML Schema: attribute `themeColor`
        /// </summary>
        [Optional, XmlAttribute("themeColor", Namespace = Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_ThemeColor? ThemeColor { get; set; }
        /// <summary>
        /// A color value specified via the themeColor, themeTint, and themeShade attributes on a border element only affects the border properties, if the parent group is not specified. 
        /// </summary>
        [XmlAttribute("themeTint", Namespace = SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public string ThemeColorTint
        {
            get { return themeColorTint; }
            set 
            {
                // Null clears the tint. Any other value must be exactly two characters accepted by
                // ParseHexadecimalValue; "80" passes and "8" or "800" throws before the backing
                // field changes.
                if (value != null && (value.Length != 2 || !Helper.Helpers.ParseHexadecimalValue(value)))
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                themeColorTint = value;
            }
        }
        /// <summary>
        /// A color value specified via the themeColor, themeTint, and themeShade attributes on a border element only affects the border properties, if the parent group is not specified. 
        /// </summary>
        [XmlAttribute("themeShade", Namespace = SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public string ThemeColorShade
        {
            get { return themeColorShade; }
            set
            {
                // Same rule as the tint: null clears the shade, and only a two-character
                // hexadecimal string such as "BF" is stored. On failure the previous shade is
                // kept.
                if (value != null && (value.Length != 2 || !Helper.Helpers.ParseHexadecimalValue(value)))
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                themeColorShade = value;
            }
        }
        /// <summary>
        /// Gets or sets the width of the border of the the parent object.
        /// XML Schema: attribute `sz`
        /// </summary>
        [XmlAttribute("sz", Namespace = SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public uint? Width { get; set; }
        /// <summary>
        /// Gets or sets the offset(from all sides) that shall be used when the border is rendered.
        /// XML Schema: attribute `space`
        /// </summary>
        [XmlAttribute("space", Namespace = SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public uint? Space { get; set; }
        /// <summary>
        /// Gets or sets the shadow-rendering mode of the border of the the parent object.
        /// XML Schema: attribute `shadow`
        /// </summary>
        [XmlAttribute("shadow", Namespace = Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_OnOff? Shadow { get; set; }
        /// <summary>
        /// Gets or sets the framed-rendering mode of the border of the the parent object.
        /// XML Schema: attribute `frame`
        /// </summary>
        [XmlAttribute("frame", Namespace = Shared.SchemasDefinition.WordpocessingSchema, Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_OnOff? Frame { get; set; }

        #region ICopyable Member
        /// <summary>
        /// Copies every attribute from another BorderDefinition into this instance. Any other
        /// object, including null, is ignored without error.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is BorderDefinition)
            {
                Value = (obj as BorderDefinition).Value;
                // Assigning through the setters rather than the fields re-runs the Color, tint and
                // shade validation. A source value that passed those checks passes again.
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
        #endregion
        
        /// <summary>
        /// The backing fields hold the values the validating setters accepted; serialization goes
        /// through the public properties.
        /// </summary>
        [XmlIgnore]
        private string color;
        [XmlIgnore]
        private string themeColorTint;
        [XmlIgnore]
        private string themeColorShade;
    }
}
