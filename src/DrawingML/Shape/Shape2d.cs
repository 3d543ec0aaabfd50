/*
 * Maps an xfrm element in the DrawingML main namespace onto settings for depth, extrusion,
 * contour, preset material and bevels, plus extrusion and contour colors and an extension list.
 * Every member is marked Optional and each starts null, so a newly created instance carries no
 * values.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
    using DocumentFormat.OpenXml.Lite.DrawingML.Text;
    using DocumentFormat.OpenXml.Lite.DrawingML.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRootAttribute("xfrm", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Shape2d : XmlSerializable
    {
        /// <summary>
        /// z is a nullable long; null means no depth was given.
        /// </summary>
        [Optional]
        [XmlAttribute("z", Form = XmlSchemaForm.Qualified)]
        public long? Depth
        {
            get;
            set;
        }

        [Optional]
        [XmlAttribute("extrusionH", Form = XmlSchemaForm.Qualified)]
        public long? ExtrusionHeight
        {
            get;
            set;
        }

        [Optional]
        [XmlAttribute("contourW", Form = XmlSchemaForm.Qualified)]
        public long? ContourWidth
        {
            get;
            set;
        }

        /// <summary>
        /// A nullable enum, so the preset material can stay unset instead of taking
        /// default(ST_PresetMaterialType).
        /// </summary>
        [Optional]
        [XmlAttribute("prstMaterial", Form = XmlSchemaForm.Qualified)]
        public ST_PresetMaterialType? MaterialType
        {
            get;
            set;
        }

        /// <summary>
        /// BottomTop holds the bevelT element and BottomBevel holds the bevelB element.
        /// </summary>
        [Optional]
        [XmlElement("bevelT", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Bevel BottomTop
        {
            get;
            set;
        }

        [XmlElement("bevelB", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public Bevel BottomBevel
        {
            get;
            set;
        }

        /// <summary>
        /// The extrusion and contour colors are separate Color objects, each null until assigned.
        /// </summary>
        [Optional]
        [XmlElement("extrusionClr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color ExtrusionColor
        {
            get;
            set;
        }

        [Optional]
        [XmlElement("contourClr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color ContourColor
        {
            get;
            set;
        }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList
        {
            get;
            set;
        }
    }
}
