/*
 * Describes a line as an ln element: four nullable attributes for width, cap, compound type and
 * pen alignment, then children for fill, dash, join, head and tail ends, and extensions. The fill,
 * dash and join children are typed by interfaces, so a caller picks one implementing class per
 * slot, such as MiterLineJoin, LineJoinBevel or RoundLineJoin for the join and PresetDash for the
 * dash. The accessors only store and return their fields, so nothing keeps settings consistent or
 * any slot filled.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("ln", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Line : XmlSerializable
    {
        /// <summary>
        /// Width is an int? written to the w attribute; null means no width is given, distinct from
        /// a width of 0.
        /// </summary>
        private int? _width;
        /// <summary>
        /// Several field and property names differ from the written names: EndingType goes to cap,
        /// Compound to cmpd and Alignment to algn.
        /// </summary>
        private ST_LineCap? _endingType;
        private ST_CompoundLine? _compound;
        private ST_PenAlignment? _alignment;
        private ILineFillProperty _lineFillProperty;
        private ILineDashProperty _lineDashProperty;
        private ILineJoinProperty _lineJoinProperty;
        private EndStyle _headEndStyle;
        private EndStyle _tailEndStyle;
        private ExtensionList _extensionList;

        [Optional]
        [XmlAttribute("w", Form = XmlSchemaForm.Qualified)]
        public int? Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        [Optional]
        [XmlAttribute("cap", Form = XmlSchemaForm.Qualified)]
        public ST_LineCap? EndingType
        {
            get
            {
                return _endingType;
            }
            set
            {
                _endingType = value;
            }
        }

        [Optional]
        [XmlAttribute("cmpd", Form = XmlSchemaForm.Qualified)]
        public ST_CompoundLine? Compound
        {
            get
            {
                return _compound;
            }
            set
            {
                _compound = value;
            }
        }

        [Optional]
        [XmlAttribute("algn", Form = XmlSchemaForm.Qualified)]
        public ST_PenAlignment? Alignment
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

        /// <summary>
        /// The element name is left empty here, while the implementing classes PresetDash,
        /// LineJoinBevel, MiterLineJoin and RoundLineJoin carry their own XmlRoot names.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ILineFillProperty LineFillProperty
        {
            get
            {
                return _lineFillProperty;
            }
            set
            {
                _lineFillProperty = value;
            }
        }

        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ILineDashProperty LineDashProperty
        {
            get
            {
                return _lineDashProperty;
            }
            set
            {
                _lineDashProperty = value;
            }
        }

        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ILineJoinProperty LineJoinProperty
        {
            get
            {
                return _lineJoinProperty;
            }
            set
            {
                _lineJoinProperty = value;
            }
        }

        /// <summary>
        /// HeadEndStyle and TailEndStyle share the EndStyle type and differ only in element name,
        /// headEnd versus tailEnd, so swapping the two properties swaps the ends.
        /// </summary>
        [Optional]
        [XmlElement("headEnd", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public EndStyle HeadEndStyle
        {
            get
            {
                return _headEndStyle;
            }
            set
            {
                _headEndStyle = value;
            }
        }

        [Optional]
        [XmlElement("tailEnd", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public EndStyle TailEndStyle
        {
            get
            {
                return _tailEndStyle;
            }
            set
            {
                _tailEndStyle = value;
            }
        }

        /// <summary>
        /// No Order values are set on these elements, so their declared sequence is the only
        /// ordering the class states; keep it when adding members.
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList
        {
            get
            {
                return _extensionList;
            }
            set
            {
                _extensionList = value;
            }
        }
    }
}
