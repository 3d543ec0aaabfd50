/*
 * Models the w:shd shading element, shared by paragraph, table and table-cell properties. It holds
 * a pattern value plus foreground and fill colours, theme colours, and tint and shade strings. The
 * colour setters accept only six-character strings that Helpers.ParseHexadecimalValue approves, or
 * the literal "auto". The tint and shade setters accept only two-character strings it approves.
 * Copy merges another Shading into this one. It always overwrites the pattern value but skips
 * every optional property that is null in the source, so existing values on the target survive.
 */
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert eine Hintergrundfarbe/ein Muster, die hinter den Text in dem Paragraph gelegt wird</summary>
    /// <example>
    /// <shd w:val="clear" w:color="auto"/>
    /// </example>
    [XmlRoot("shd", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Shading : XmlSerializable, IParagraphPropElement, ITablePropElement, ITableCellPropElement, ICopyable
    {
        /// <summary>
        /// The only non-nullable member besides the class itself. Copy therefore always overwrites
        /// it, and it holds the enum's zero value when never assigned.
        /// </summary>
        private ST_Shd val;
        /// <summary>Spezifiziert ein Hintergrundmuster/eine Hintergrundfarbe, die im Paragraph verwendet wird</summary>
        /// <example>
        /// <shd w:val="clear" w:color="auto"/>
        /// </example>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Shd Value
        {
            get { return val; }
            set { val = value; }
        }

        [XmlIgnore]
        private string color;
        [XmlAttribute("color", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string Color
        {
            get { return color; }
            // Null is rejected, so once set, Color cannot be cleared through the property. For
            // example, "auto" passes because it fails the length-6 test, which skips the hex
            // check. "FF00AA" passes only if ParseHexadecimalValue returns true. "abc" has length
            // 3 and is not "auto", so it throws.
            set { 
                if(value == null || (value.Length != 6 && value != "auto") || (value.Length == 6 && !Helpers.ParseHexadecimalValue(value)))
                    throw new System.ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                
                color = value;
            }
        }

        /// <summary>
        /// Nullable, so an unset theme colour stays null. Copy checks for null before overwriting.
        /// </summary>
        private ST_ThemeColor? themeColor;
        [XmlAttribute("themeColor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_ThemeColor? ThemeColor
        {
            get { return themeColor; }
            set { themeColor = value; }
        }

        [XmlIgnore]
        private string themeColorTint;
        [XmlAttribute("themeTint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string ThemeColorTint
        {
            get { return themeColorTint; }
            // Requires exactly two characters that ParseHexadecimalValue accepts. For example,
            // "80" passes, while "8", "800" or null throw ArgumentException before the field
            // changes.
            set {
                if(value == null || value.Length != 2 || !Helpers.ParseHexadecimalValue(value))
                    throw new System.ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");

                themeColorTint = value;
            }
        }

        [XmlIgnore]
        private string themeColorShade;
        [XmlAttribute("themeShade", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string ThemeColorShade
        {
            get { return themeColorShade; }
            // Same two-character rule as ThemeColorTint. A rejected value leaves the previous
            // shade untouched.
            set
            {
                if (value == null || value.Length != 2 || !Helpers.ParseHexadecimalValue(value))
                    throw new System.ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                
                themeColorShade = value;
            }
        }

        [XmlIgnore]
        private string backColor;
        [XmlAttribute("fill", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string BackgroundColor
        {
            get { return backColor; }
            // Same check as Color. "auto" skips the hex test, other strings must be six characters
            // that ParseHexadecimalValue accepts, and null throws.
            set { 
                if(value == null || (value.Length != 6 && value != "auto") || (value.Length == 6 && !Helpers.ParseHexadecimalValue(value)))
                    throw new System.ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                backColor = value;
            }
        }

        /// <summary>
        /// The fill's theme colour. Null means unset, and Copy skips it when the source is null.
        /// </summary>
        private ST_ThemeColor? backgroundThemeColor;
        [XmlAttribute("themeFill", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_ThemeColor? BackgroundThemeColor
        {
            get { return backgroundThemeColor; }
            set { backgroundThemeColor = value; }
        }

        [XmlIgnore]
        private string backThemeColorTint;
        [Optional]
        [XmlAttribute("themeFillTint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string BackgroundThemeColorTint
        {
            get { return backThemeColorTint; }
            set { 
                // The two-character rule again. Because null throws, the fill tint can only be
                // cleared by setting the field directly.
                if(value == null || value.Length != 2 || !Helpers.ParseHexadecimalValue(value))
                    throw new System.ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                backThemeColorTint = value;
            }
        }

        [XmlIgnore]
        private string backThemeColorShade;
        [Optional]
        [XmlAttribute("themeFillShade", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string BackgroundThemeColorShade
        {
            get { return backThemeColorShade; }
            set {
                // Same validation as the other tint and shade setters.
                if(value == null || value.Length != 2 || !Helpers.ParseHexadecimalValue(value))
                    throw new System.ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");

                backThemeColorShade = value;
            }
        }

        /// <summary>
        /// Does nothing unless obj is a Shading. The string values pass through the validating
        /// setters again, so a source value that was itself set through those setters is accepted a
        /// second time.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is Shading) {
                // Assigned without a null test because ST_Shd is not nullable. Every following
                // assignment is guarded so a null source value never overwrites the target.
                this.Value = (obj as Shading).Value;
                if((obj as Shading).Color != null)
                    this.Color = (obj as Shading).Color;
                if ((obj as Shading).ThemeColor != null)
                    this.ThemeColor = (obj as Shading).ThemeColor;
                if ((obj as Shading).ThemeColorTint != null)
                    this.ThemeColorTint = (obj as Shading).ThemeColorTint;
                if ((obj as Shading).ThemeColorShade != null)
                    this.ThemeColorShade = (obj as Shading).ThemeColorShade;
                if ((obj as Shading).BackgroundColor != null)
                    this.BackgroundColor = (obj as Shading).BackgroundColor;
                if ((obj as Shading).BackgroundThemeColor != null)
                    this.BackgroundThemeColor = (obj as Shading).BackgroundThemeColor;
                if ((obj as Shading).BackgroundThemeColorTint != null)
                    this.BackgroundThemeColorTint = (obj as Shading).BackgroundThemeColorTint;
                if ((obj as Shading).BackgroundThemeColorShade != null)
                    this.BackgroundThemeColorShade = (obj as Shading).BackgroundThemeColorShade;

            }
        }
    }
}
