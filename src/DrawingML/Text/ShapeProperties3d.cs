/*
 * Models the sp3d element that gives a shape or text body its 3D look. Depth, extrusion and
 * contour sizes and a preset material are attributes, while the bevels, colours and extensions are
 * optional children. Implementing IBody3dProperty lets it fill a slot typed by that interface.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("sp3d", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ShapeProperties3d : XmlSerializable, IBody3dProperty
    {
        /// <summary>
        /// Lengths here are EMUs, 12700 to a point, held as Int64: a depth of 25400 places the
        /// shape 2 pt along the z axis.
        /// </summary>
        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "z")]
        public Int64? ShapeDepth { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "extrusionH")]
        public Int64? ExtrusionHeight { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "contourW")]
        public Int64? ContourWidth { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "prstMaterial")]
        public ST_PresetMaterialType? PresetMaterialType { get; set; }

        /// <summary>
        /// Top and bottom bevels share the Bevel type; only the element name, bevelT or bevelB,
        /// tells which face each one shapes.
        /// </summary>
        [Optional]
        [XmlElement("bevelT", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Bevel TopBevel { get; set; }

        [Optional]
        [XmlElement("bevelB", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Bevel BottomBevel { get; set; }

        /// <summary>
        /// Colours of the extruded sides and of the contour; they only show when extrusionH or
        /// contourW is non-zero.
        /// </summary>
        [Optional]
        [XmlElement("extrusionClr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color ExtrusionColor { get; set; }

        [Optional]
        [XmlElement("contourClr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color ContourColor { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList { get; set; }
    }
}
