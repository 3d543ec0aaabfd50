/*
 * Holds a run's font color as five attributes: auto, indexed, rgb, theme and tint. Each is kept in
 * a nullable field or a string, so any combination can be left unset. Only rgb is validated when
 * it is assigned. Copy transfers all five attributes from another Color.
 */
using System;
using DocumentFormat.OpenXml.Lite.Helper;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
    [XmlRoot("color", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Color : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
    {
        [XmlIgnore]
        private string color;
        /// <summary>
        /// Null in these fields means the attribute has not been assigned.
        /// </summary>
        private bool? automatic;
        private uint? index;
        private uint? theme;
        private double? tint;

        [Optional]
        [XmlAttribute("auto", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? Automatic
        {
            get { return automatic; }
            set { automatic = value; }
        }

        [Optional]
        [XmlAttribute("indexed", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Index
        {
            get { return index; }
            set { index = value; }
        }

        [XmlAttribute("rgb", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string RGB
        {
            get
            {
                return color;
            }
            set
            {
                // Rejects null, any length other than 8, and any 8-character string that
                // Helpers.ParseHexadecimalValue does not accept. For example, "FF0000" has length
                // 6 and throws ArgumentException, and the previous value stays in place.
                if (value == null || value.Length != 8 || (value.Length == 8 && !Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 8!");
                }

                this.color = value;
            }
        }

        [XmlAttribute("theme", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Theme
        {
            get { return theme; }
            set { theme = value; }
        }

        [XmlAttribute("tint", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public double? Tint
        {
            get { return tint; }
            set { tint = value; }
        }

        public Color()
        {

        }

        /// <summary>
        /// Copies every color field from another Color, an unset RGB included. Any other object
        /// leaves this instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Color)
            {
                // This writes the backing field rather than RGB. A null RGB on the source
                // therefore clears this one without going through the setter, which would throw on
                // null.
                this.color = (obj as Color).RGB;
                this.Tint = (obj as Color).Tint;
                this.Theme = (obj as Color).Theme;
                this.Index = (obj as Color).Index;
                this.Automatic = (obj as Color).Automatic;
            }
        }
    }
}
