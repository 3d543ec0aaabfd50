/*
 * Carries the settings of a reflection effect on text as fourteen optional attributes of one
 * reflection element, with no child elements. Every property only stores and returns its nullable
 * field, so each setting can be left absent on its own, and no value is checked against any range
 * or against the others. The class is both XmlSerializable and an IContainerElement; its settings
 * cover blur, start and end fade values, distance and direction, scale and skew, alignment, and
 * rotation with the shape.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    /// <summary>
    /// Reflection effect for text.
    /// </summary>
    [XmlRoot("reflection", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Reflection : XmlSerializable, IContainerElement
    {
        /// <summary>
        /// Blur radius and direction are long?, while the other numeric settings are int?. Changing
        /// these types alters the range the property can hold, not the attribute name.
        /// </summary>
        private long? _blurRadius;
        /// <summary>
        /// Opacity and position come in start and end pairs, stA with endA and stPos with endPos,
        /// and each member of a pair is set independently of the other.
        /// </summary>
        private int? _startOpacity;
        private int? _startPosition;
        private int? _endAlpha;
        private int? _endPosition;
        /// <summary>
        /// dist and dir are separate attributes, so setting only one leaves the other null rather
        /// than zero.
        /// </summary>
        private int? _distance;
        private long? _direction;
        /// <summary>
        /// fadeDir is an int?, unlike dir, which is a long?, so a value that fits dir may not fit
        /// here.
        /// </summary>
        private int? _fadeDirection;
        private int? _horizontalRatio;
        private int? _verticalRatio;
        private int? _horizontalSkew;
        private int? _verticalSkew;
        /// <summary>
        /// Alignment writes algn as Line.Alignment does, but with ST_RectAlignment instead of
        /// ST_PenAlignment, so the two enums are not interchangeable.
        /// </summary>
        private ST_RectAlignment? _alignment;
        /// <summary>
        /// bool? gives three states: true, false, or null for unset.
        /// </summary>
        private bool? _rotateWithShape;
        /// <summary>
        /// Every setting is an attribute of reflection.
        /// </summary>
        [Optional]
        [XmlAttribute("blurRad", Form = XmlSchemaForm.Qualified)]
        public long? BlurRadius
        {
            get
            {
                return _blurRadius;
            }
            set
            {
                _blurRadius = value;
            }
        }

        [Optional]
        [XmlAttribute("stA", Form = XmlSchemaForm.Qualified)]
        public int? StartOpacity
        {
            get
            {
                return _startOpacity;
            }
            set
            {
                _startOpacity = value;
            }
        }

        [Optional]
        [XmlAttribute("stPos", Form = XmlSchemaForm.Qualified)]
        public int? StartPosition
        {
            get
            {
                return _startPosition;
            }
            set
            {
                _startPosition = value;
            }
        }

        /// <summary>
        /// EndAlpha pairs with StartOpacity although the property names differ; they write stA and
        /// endA.
        /// </summary>
        [Optional]
        [XmlAttribute("endA", Form = XmlSchemaForm.Qualified)]
        public int? EndAlpha
        {
            get
            {
                return _endAlpha;
            }
            set
            {
                _endAlpha = value;
            }
        }

        [Optional]
        [XmlAttribute("endPos", Form = XmlSchemaForm.Qualified)]
        public int? EndPosition
        {
            get
            {
                return _endPosition;
            }
            set
            {
                _endPosition = value;
            }
        }

        [Optional]
        [XmlAttribute("dist", Form = XmlSchemaForm.Qualified)]
        public int? Distance
        {
            get
            {
                return _distance;
            }
            set
            {
                _distance = value;
            }
        }

        [Optional]
        [XmlAttribute("dir", Form = XmlSchemaForm.Qualified)]
        public long? Direction
        {
            get
            {
                return _direction;
            }
            set
            {
                _direction = value;
            }
        }

        [Optional]
        [XmlAttribute("fadeDir", Form = XmlSchemaForm.Qualified)]
        public int? FadeDirection
        {
            get
            {
                return _fadeDirection;
            }
            set
            {
                _fadeDirection = value;
            }
        }

        /// <summary>
        /// The attribute names sx and sy hold the horizontal and vertical scale. kx and ky hold the
        /// skew in the same two axes.
        /// </summary>
        [Optional]
        [XmlAttribute("sx", Form = XmlSchemaForm.Qualified)]
        public int? HorizontalRatio
        {
            get
            {
                return _horizontalRatio;
            }
            set
            {
                _horizontalRatio = value;
            }
        }

        [Optional]
        [XmlAttribute("sy", Form = XmlSchemaForm.Qualified)]
        public int? VerticalRatio
        {
            get
            {
                return _verticalRatio;
            }
            set
            {
                _verticalRatio = value;
            }
        }

        /// <summary>
        /// Here XmlAttribute comes before Optional, unlike its neighbours; the order of C#
        /// attributes on a member carries no meaning.
        /// </summary>
        [XmlAttribute("kx", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? HorizontalSkew
        {
            get
            {
                return _horizontalSkew;
            }
            set
            {
                _horizontalSkew = value;
            }
        }

        [Optional]
        [XmlAttribute("ky", Form = XmlSchemaForm.Qualified)]
        public int? VerticalSkew
        {
            get
            {
                return _verticalSkew;
            }
            set
            {
                _verticalSkew = value;
            }
        }

        [Optional]
        [XmlAttribute("algn", Form = XmlSchemaForm.Qualified)]
        public ST_RectAlignment? Alignment
        {
            get
            {
                return _alignment;
            }
            set
            {
                _alignment = value;
            }
        }

        [Optional]
        [XmlAttribute("rotWithShape", Form = XmlSchemaForm.Qualified)]
        public bool? RotateWithShape
        {
            get
            {
                return _rotateWithShape;
            }
            set
            {
                _rotateWithShape = value;
            }
        }

    }
}
