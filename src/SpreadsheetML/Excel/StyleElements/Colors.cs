/*
 * Models the colors part of a SpreadsheetML stylesheet as XML-serializable classes. Colors holds
 * an optional indexedColors list of RGBColor entries and an optional mruColors list of Color
 * entries. The two list holders create empty XmlList instances in their constructors, so their
 * lists start empty rather than null. RGBColor and Color keep their rgb text in a private field
 * that only a checking setter writes, so that field is either null or a value that passed the
 * check. Color's other attributes are nullable and independent of each other.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Helper;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [XmlRoot("colors", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Colors : XmlSerializable
    {
        /// <summary>
        /// Both stay null until assigned, since no constructor creates them, unlike the lists
        /// inside them.
        /// </summary>
        private ColorIndexes colorIndexes;
        private MRUColors mruColors;

        /// <summary>
        /// 3.8.20
        /// </summary>
        [Optional]
        [XmlElement("indexedColors", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public ColorIndexes ColorIndexes
        {
            get { return colorIndexes; }
            set { colorIndexes = value; }
        }

        /// <summary>
        /// 3.8.129
        /// </summary>
        [XmlElement("mruColors", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public MRUColors MRUColors
        {
            get { return mruColors; }
            set { mruColors = value; }
        }
    }

    /// <summary>
    /// 3.8.20
    /// </summary>
    [XmlRoot("indexedColors", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class ColorIndexes : XmlSerializable
    {
        private XmlList<RGBColor> rgbColors;

        /// <summary>
        /// 3.8.171
        /// </summary>
        [XmlElement("rgbColor", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<RGBColor> RGBColors
        {
            get { return rgbColors; }
            set { rgbColors = value; }
        }

        /// <summary>
        /// The list starts empty so entries can be appended without a null check; assigning null
        /// through the setter later removes that guarantee.
        /// </summary>
        public ColorIndexes()
        {
            RGBColors = new XmlList<RGBColor>();
        }
    }

    /// <summary>
    /// 3.8.171
    /// </summary>
    [XmlRoot("rgbColor", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class RGBColor : XmlSerializable
    {
        [XmlIgnore]
        private string color;

        /// <summary>
        /// 4.4.1.2
        /// </summary>
        [XmlAttribute("rgb", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string RGB
        {
            get { return color; }
            // Null always throws, as does any value that is not eight hexadecimal characters
            // (ST_UnsignedIntHex, four bytes of ARGB).
            set
            {
                // The tests short-circuit left to right, so a null never reaches Length and a
                // wrong length never reaches the hex parser. For example, "FFFFFF" has six
                // characters and fails on length alone. A rejected value leaves the previous color
                // unchanged.
                if (value == null || value.Length != 8 || Helpers.ParseHexadecimalValue(value) == false)
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 8!");

                color = value;
            }
        }
    }

    /// <summary>
    /// 3.8.72
    /// </summary>
    [XmlRoot("mruColors", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class MRUColors : XmlSerializable
    {
        private XmlList<Color> colors;

        /// <summary>
        /// 3.8.54
        /// </summary>
        [XmlElement("color", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public XmlList<Color> Colors
        {
            get { return colors; }
            set { colors = value; }
        }

        /// <summary>
        /// As with ColorIndexes, the list starts empty, not null.
        /// </summary>
        public MRUColors()
        {
            this.Colors = new XmlList<Color>();
        }
    }

    /// <summary>
    /// 3.8.54
    /// </summary>
    [XmlRoot("color", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Color : XmlSerializable
    {
        [XmlIgnore]
        private string color;
        /// <summary>
        /// Each attribute has its own nullable field and the class does not check them against one
        /// another, so auto, indexed, rgb, theme and tint can all be set together.
        /// </summary>
        private bool? automatic;
        private uint? index;
        private uint? theme;
        private double? tint;

        /// <summary>
        /// 4.4.1.4
        /// </summary>
        [Optional]
        [XmlAttribute("auto", Form = XmlSchemaForm.Qualified)]
        public bool? Automatic
        {
            get { return automatic; }
            set { automatic = value; }
        }
        
        /// <summary>
        /// 4.4.1.36
        /// </summary>
        [XmlAttribute("indexed", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// 4.4.1.57
        /// </summary>
        [XmlAttribute("rgb", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string RBG
        {
            get { return color; }
            // Null always throws, as does any value that is not eight hexadecimal characters.
            set 
            {
                // This is the same check as RGBColor.RGB: a value such as "FF0000" fails on length
                // before the hex parser runs, and a throw keeps the old value.
                if (value == null || value.Length != 8 || Helpers.ParseHexadecimalValue(value) == false)
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 8!");

                color = value;
            }
        }

        /// <summary>
        /// 4.4.1.61
        /// </summary>
        [Optional]
        [XmlAttribute("theme", Form = XmlSchemaForm.Qualified)]
        public uint? Theme
        {
            get { return theme; }
            set { theme = value; }
        }

        /// <summary>
        /// 4.4.1.62
        /// </summary>
        [Optional]
        [XmlAttribute("tint", Form = XmlSchemaForm.Qualified)]
        public double? Tint
        {
            // Tint is stored as given, with no range check here.
            get { return tint; }
            set { tint = value; }
        }
    }
}
