/*
 * Declares the gradFill element and its stop list. GradientFill implements both ILineFillProperty
 * and IFillProperty, so one class serves wherever either interface is accepted. Its stops live in
 * a nested GradientStopList, whose constructor starts an empty list of GradientStop entries, and
 * its shading form is a single IShadeProperty element.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties
{
    [XmlRoot("gradFill", Namespace = DrawingConstants.Namespace)]
    public class GradientFill : XmlSerializable, ILineFillProperty, IFillProperty
    {
        /// <summary>
        /// Flip and rotWithShape are nullable, so null means the attribute is unset, distinct from
        /// a real false or the enum's first value.
        /// </summary>
        private ST_TileFlipMode? _tileFlipMode;
        private bool? _rotateWithShape;
        private GradientStopList _gradientStopList;
        private IShadeProperty _shadeProperty;
        private Rectangle _tileRectangle;

        [XmlAttribute("flip", Form = System.Xml.Schema.XmlSchemaForm.Qualified),Optional]
        public ST_TileFlipMode? TileFlipMode
        {
            get { return _tileFlipMode; }
            set { _tileFlipMode = value; }
        }

        [XmlAttribute("rotWithShape", Form = System.Xml.Schema.XmlSchemaForm.Qualified),Optional]
        public bool? RotateWithShape
        {
            get { return _rotateWithShape; }
            set { _rotateWithShape = value; }
        }

        [XmlElement("gsLst", Namespace = DrawingConstants.Namespace),Optional]
        public GradientStopList GradientStopList
        {
            get { return _gradientStopList; }
            set { _gradientStopList = value; }
        }

        /// <summary>
        /// Only one IShadeProperty fits here. The element name is empty, so the tag comes from the
        /// class that is assigned.
        /// </summary>
        [Optional, XmlElement("", Namespace = DrawingConstants.Namespace)]
        public IShadeProperty ShadeProperty
        {
            get { return _shadeProperty; }
            set { _shadeProperty = value; }
        }

        [XmlElement("tileRect", Namespace = DrawingConstants.Namespace),Optional]
        public Rectangle TileRectangle
        {
            get { return _tileRectangle; }
            set { _tileRectangle = value; }
        }
    }

    [XmlRoot("gsLst", Namespace = DrawingConstants.Namespace)]
    public class GradientStopList : XmlSerializable, IFillProperty
    {
        private XmlList<GradientStop> _gradientStops;

        [XmlElement("gs", Namespace = DrawingConstants.Namespace)]
        public XmlList<GradientStop> GradientStops
        {
            get { return _gradientStops; }
            set { _gradientStops = value; }
        }

        /// <summary>
        /// Starting with an empty list lets stops be added at once; the setter still accepts null
        /// or any replacement without checks.
        /// </summary>
        public GradientStopList()
        {
            GradientStops = new XmlList<GradientStop>();
        }
    }
    /// <summary>
    /// The group fill (grpFill): the shape takes the fill of its group; it carries no content.
    /// </summary>
    [XmlRoot("grpFill",Namespace=DrawingConstants.Namespace)]
    public class GroupFill : XmlSerializable, IFillProperty
    {
    }
}
