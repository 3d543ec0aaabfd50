/*
 * Declares XML-mapped fill classes for DrawingML text, grouped by the interface slot each can
 * fill. NoFill, PatternFill and SolidFill implement both ILineFillProperty and IFillProperty, so
 * one instance works for line fills and for area fills. LinearGradientFill and PathGradient
 * implement IShadeProperty, and Stretch and Tile implement IFillModeProperty. FillToRect and
 * Rectangle are plain l/t/r/b records that other fill elements reference. Almost every value is
 * nullable, so an unset value stays apart from zero.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties
{
    using System.Xml.Serialization;
    using Xml;
    using DocumentFormat.OpenXml.Lite.DrawingML.Types;
    using System.Xml.Schema;

    /// <summary>
    /// Angle and Scaled are both nullable and may be set apart from each other.
    /// </summary>
    [XmlRoot("lin", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class LinearGradientFill : XmlSerializable, IShadeProperty
    {
        [Optional]
        [XmlAttribute("ang", Form = XmlSchemaForm.Qualified)]
        public int? Angle { get; set; }

        [XmlAttribute("scaled", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Scaled { get; set; }
    }

    [XmlRoot("noFill", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class NoFill : XmlSerializable, ILineFillProperty, IFillProperty
    {
        // No implementation.
    }

    /// <summary>
    /// Type picks the path shade kind, and FillToRect gives the rectangle the path gradient fills
    /// toward.
    /// </summary>
    [XmlRoot("path", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class PathGradient : XmlSerializable, IShadeProperty
    {
        [Optional]
        [XmlAttribute("path", Form = XmlSchemaForm.Qualified)]
        public ST_PathShadeType? Type { get; set; }

        [Optional]
        [XmlElement("fillToRect", Namespace = DocumentSchemaVersion.Drawing2006)]
        public FillToRect FillToRect { get; set; }
    }

    /// <summary>
    /// Holds the same four nullable edges as Rectangle but under its own XmlRoot name, fillToRect.
    /// </summary>
    [XmlRoot("fillToRect", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class FillToRect : XmlSerializable
    {
        [XmlAttribute("l", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Left { get; set; }

        [XmlAttribute("t", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Top { get; set; }

        [XmlAttribute("r", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Right { get; set; }

        [Optional]
        [XmlAttribute("b", Form = XmlSchemaForm.Qualified)]
        public int? Bottom { get; set; }
    }

    /// <summary>
    /// Foreground and background colors are separate optional elements, so either may be missing.
    /// </summary>
    [XmlRoot("pattFill", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class PatternFill : XmlSerializable, ILineFillProperty, IFillProperty
    {
        [Optional]
        [XmlElement("fgClr", Namespace = DocumentSchemaVersion.Drawing2006)]
        public Color ForegroundColor { get; set; }

        [Optional]
        [XmlElement("bgClr", Namespace = DocumentSchemaVersion.Drawing2006)]
        public Color BackgroundColor { get; set; }
    }

    /// <summary>
    /// Has no XmlRoot, so its element name comes from the property that holds it, such as fillRect
    /// in Stretch.
    /// </summary>
    public class Rectangle : XmlSerializable
    {
        [Optional]
        [XmlAttribute("l", Form = XmlSchemaForm.Qualified)]
        public int? Left { get; set; }

        [XmlAttribute("t", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Top { get; set; }

        [Optional]
        [XmlAttribute("r", Form = XmlSchemaForm.Qualified)]
        public int? Right { get; set; }

        [Optional]
        [XmlAttribute("b", Form = XmlSchemaForm.Qualified)]
        public int? Bottom { get; set; }
    }

    [XmlRoot("solidFill", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class SolidFill : XmlSerializable, ILineFillProperty, IFillProperty
    {
        /// <summary>
        /// Holds one color element, and its concrete type decides the emitted element because the
        /// name given here is empty.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = DocumentSchemaVersion.Drawing2006)]
        public IColorElement ColorElement { get; set; }
    }

    /// <summary>
    /// Its only content is the optional rectangle the stretched fill maps into.
    /// </summary>
    [XmlRoot("stretch", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class Stretch : XmlSerializable, IFillModeProperty
    {
        [Optional]
        [XmlElement("fillRect", Namespace = DocumentSchemaVersion.Drawing2006)]
        public Rectangle FillRectangle { get; set; }
    }

    [XmlRoot("tile", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class Tile : XmlSerializable, IFillModeProperty
    {
        /// <summary>
        /// Offsets tx/ty and ratios sx/sy are separate nullable ints, so any of them can be left
        /// unset.
        /// </summary>
        [Optional]
        [XmlAttribute("tx", Form = XmlSchemaForm.Qualified)]
        public int? HorizontalOffset { get; set; }

        [XmlAttribute("ty", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? VerticalOffset { get; set; }

        [XmlAttribute("sx", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? HorizontalRatio { get; set; }

        [XmlAttribute("sy", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? VerticalRatio { get; set; }

        /// <summary>
        /// Flip and alignment are nullable enums: null leaves the attribute unset rather than
        /// choosing the enum's first member.
        /// </summary>
        [Optional]
        [XmlAttribute("flip", Form = XmlSchemaForm.Qualified)]
        public ST_TileFlipMode? Flip { get; set; }

        [Optional]
        [XmlAttribute("align", Form = XmlSchemaForm.Qualified)]
        public ST_RectAlignment? Alignment { get; set; }
    }
}
