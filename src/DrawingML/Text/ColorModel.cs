/*
 * Models DrawingML colors as serializable classes: six color kinds derive from ColorModel and are
 * marked IColorElement, and a set of modifier classes are marked IColorModelElement. Each color
 * inherits the ColorElements list from ColorModel, so the modifiers that adjust a color sit nested
 * inside that color's element. Modifiers that take an amount hold it in one int Value, tied to the
 * val attribute. The rest (comp, gray, inv, gamma, invGamma) declare no members, so their presence
 * alone is the content. No class here checks ranges or converts units; numbers are kept exactly as
 * set.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Shared base of the color kinds. It owns only the modifier list and is not itself marked
    /// IColorElement, so it supplies storage rather than acting as a color of its own.
    /// </summary>
    public class ColorModel : XmlSerializable
    {
        /// <summary>
        /// Set to an empty list by the constructor, so a new color never starts with null. The
        /// setter still accepts null or any replacement list without checks.
        /// </summary>
        private XmlList<IColorModelElement> _colorElements;

        /// <summary>
        /// The element name is left empty, so no tag is fixed for the entries here; each modifier
        /// class declares its own tag through XmlRoot, such as tint for Tint. Because this is a
        /// list of the interface, one color can hold several modifiers, including two of the same
        /// kind.
        /// </summary>
        [XmlElement("", Namespace = DrawingConstants.Namespace)]
        public XmlList<IColorModelElement> ColorElements
        {
            get { return _colorElements; }
            set { _colorElements = value; }
        }

        /// <summary>
        /// None of the subclasses declares a constructor, so this one runs for every color kind.
        /// Modifiers can therefore be added to a freshly created color without first assigning a
        /// list.
        /// </summary>
        public ColorModel()
        {
            ColorElements = new XmlList<IColorModelElement>();
        }
    }

    /// <summary>
    /// The scrgbClr color, with red, green and blue as separate int attributes. DrawingML expresses
    /// these in thousandths of a percent, so full red is Red = 100000 with Green and Blue at 0; the
    /// class stores whatever ints it is given.
    /// </summary>
    [XmlRoot("scrgbClr")]
    public class RbgColorPercentageVariant : ColorModel, IColorElement
    {

        private int _red;
        private int _green;
        private int _blue;

        [XmlAttribute("r", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Red
        {
            get { return _red; }
            set { _red = value; }
        }

        [XmlAttribute("g", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Green
        {
            get { return _green; }
            set { _green = value; }
        }

        [XmlAttribute("b", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Blue
        {
            get { return _blue; }
            set { _blue = value; }
        }
    }

    /// <summary>
    /// The srgbClr color, with one string attribute val. The string is held verbatim, with no
    /// parsing or length check, although the markup expects six hex digits in RRGGBB order, such as
    /// FF8000.
    /// </summary>
    [XmlRoot("srgbClr")]
    public class RbgColorHexVariant : ColorModel, IColorElement
    {
        private string _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// The hslClr color. DrawingML gives hue in 60000ths of a degree, so 120 degrees is Hue =
    /// 7200000, and gives saturation and luminance in thousandths of a percent; the int fields keep
    /// these values unscaled.
    /// </summary>
    [XmlRoot("hslClr")]
    public class HslColorModel : ColorModel, IColorElement
    {
        private int _hue;
        private int _saturation;
        private int _luminance;

        [XmlAttribute("hue", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Hue
        {
            get { return _hue; }
            set {_hue = value; }
        }

        [XmlAttribute("sat", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        [XmlAttribute("lum", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Luminance
        {
            get { return _luminance; }
            set { _luminance = value; }
        }
    }

    /// <summary>
    /// The sysClr color. ColorValue picks an ST_SystemColorVal entry, and LastColor is a separate
    /// optional string that this class never relates to ColorValue.
    /// </summary>
    [XmlRoot("sysClr")]
    public class SystemColorModel : ColorModel, IColorElement
    {
        private ST_SystemColorVal _colorValue;
        private string _lastColor;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_SystemColorVal ColorValue
        {
            get { return _colorValue; }
            set { _colorValue = value; }
        }

        /// <summary>
        /// LastColor stays null until it is set, unlike ColorValue, which as an enum always holds
        /// some value.
        /// </summary>
        [Optional, XmlAttribute("lastClr", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string LastColor
        {
            get { return _lastColor; }
            set { _lastColor = value; }
        }
    }

    /// <summary>
    /// The schemeClr color, which refers to a theme color through the ST_SchemeColorVal held in
    /// val.
    /// </summary>
    [XmlRoot("schemeClr")]
    public class SchemeColorModel : ColorModel, IColorElement
    {
        private ST_SchemeColorVal _colorValue;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_SchemeColorVal ColorValue
        {
            get { return _colorValue; }
            set { _colorValue = value; }
        }
    }

    [XmlRoot("prstClr")]
    public class PresetColor : ColorModel, IColorElement
    {
        private ST_PresetColorVal _colorValue;

        /// <summary>
        /// The property is marked Optional, but as a non-nullable enum it is never null; an unset
        /// PresetColor holds the enum's default value.
        /// </summary>
        [Optional, XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_PresetColorVal ColorValue
        {
            get { return _colorValue; }
            set { _colorValue = value; }
        }
    }

    
    /// <summary>
    /// The modifiers start here; each is one element inside a color's ColorElements. Tint and Shade
    /// take an int val in thousandths of a percent, so a Tint with Value = 40000 inside an srgbClr
    /// asks for a 40% tint of that color.
    /// </summary>
    [XmlRoot("tint", Namespace = DrawingConstants.Namespace)]
    public class Tint : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("shade", Namespace = DrawingConstants.Namespace)]
    public class Shade : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    /// <summary>
    /// Complement, Gray and Inverse declare no members. The element has no attributes, so its
    /// presence is the whole instruction.
    /// </summary>
    [XmlRoot("comp", Namespace = DrawingConstants.Namespace)]
    public class Complement : XmlSerializable, IColorModelElement
    {
        
    }

    
    [XmlRoot("gray", Namespace = DrawingConstants.Namespace)]
    public class Gray : XmlSerializable, IColorModelElement
    {
        
    }

    
    [XmlRoot("inv", Namespace = DrawingConstants.Namespace)]
    public class Inverse : XmlSerializable, IColorModelElement
    {
        
    }

    
    /// <summary>
    /// Alpha, AlphaOffset and AlphaModulation follow the same one-int pattern as Tint and differ
    /// only in tag. Alpha sets an absolute value such as 50000, while the Off and Mod forms shift
    /// or scale the existing alpha.
    /// </summary>
    [XmlRoot("alpha", Namespace = DrawingConstants.Namespace)]
    public class Alpha : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("alphaOff", Namespace = DrawingConstants.Namespace)]
    public class AlphaOffset : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("alphaMod", Namespace = DrawingConstants.Namespace)]
    public class AlphaModulation : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    /// <summary>
    /// The hue, saturation and luminance families each come in three forms: an absolute value, an
    /// Off form that adds to the current value, and a Mod form that scales it. Hue amounts use
    /// 60000ths of a degree, so HueOffset with Value = 1800000 shifts the hue by 30 degrees.
    /// </summary>
    [XmlRoot("hue", Namespace = DrawingConstants.Namespace)]
    public class Hue : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("hueOff", Namespace = DrawingConstants.Namespace)]
    public class HueOffset : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("hueMod", Namespace = DrawingConstants.Namespace)]
    public class HueModulation : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    /// <summary>
    /// Saturation and Luminance share their names with HslColorModel properties, but these classes
    /// are modifier elements, not those attributes.
    /// </summary>
    [XmlRoot("sat", Namespace = DrawingConstants.Namespace)]
    public class Saturation : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("satOff", Namespace = DrawingConstants.Namespace)]
    public class SaturationOffset : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("satMod", Namespace = DrawingConstants.Namespace) ]
    public class SaturationModulation : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("lum", Namespace = DrawingConstants.Namespace)]
    public class Luminance : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("lumOff", Namespace = DrawingConstants.Namespace)]
    public class LuminanceOffset : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    /// <summary>
    /// With LuminanceModulation Value = 75000 listed before LuminanceOffset Value = 25000, a
    /// luminance of 40000 becomes 30000 after the Mod and 55000 after the Off, which lightens the
    /// color.
    /// </summary>
    [XmlRoot("lumMod",Namespace = DrawingConstants.Namespace)]
    public class LuminanceModulation : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    /// <summary>
    /// Red, Green and Blue share their names with the properties of RbgColorPercentageVariant; the
    /// classes here are modifiers applied to one channel of a color.
    /// </summary>
    [XmlRoot("red", Namespace = DrawingConstants.Namespace)]
    public class Red : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("redOff", Namespace = DrawingConstants.Namespace)]
    public class RedOffset : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    /// <summary>
    /// The channel Off and Mod classes follow the same pattern as the hue family; for example,
    /// RedModulation with Value = 50000 halves the red channel.
    /// </summary>
    [XmlRoot("redMod", Namespace = DrawingConstants.Namespace)]
    public class RedModulation : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("green", Namespace = DrawingConstants.Namespace)]
    public class Green : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("greenOff", Namespace = DrawingConstants.Namespace)]
    public class GreenOffset : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("greenMod", Namespace = DrawingConstants.Namespace)]
    public class GreenModulation : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("blue", Namespace = DrawingConstants.Namespace)]
    public class Blue : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("blueOff", Namespace = DrawingConstants.Namespace)]
    public class BlueOffset : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    [XmlRoot("blueMod", Namespace = DrawingConstants.Namespace)]
    public class BlueModulation : XmlSerializable, IColorModelElement
    {
        private int _value;

        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    
    /// <summary>
    /// Gamma and InverseGamma, like Complement, have no members and carry their meaning by presence
    /// alone.
    /// </summary>
    [XmlRoot("gamma", Namespace = DrawingConstants.Namespace)]
    public class Gamma : XmlSerializable, IColorModelElement
    {
        
    }

    
    [XmlRoot("invGamma", Namespace = DrawingConstants.Namespace)]
    public class InverseGamma : XmlSerializable, IColorModelElement
    {
        
    }


}
