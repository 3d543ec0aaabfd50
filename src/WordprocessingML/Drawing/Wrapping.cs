/*
 * Three wrap-mode classes for a drawing anchored in WordprocessingML. Each one derives from
 * XmlSerializable and implements IWrapType, and its System.Xml.Serialization attributes name the
 * wordprocessingDrawing elements and attributes that its properties map to. WrapTight and
 * WrapThrough carry the same members: a wrap side, optional left and right distances and an
 * optional polygon. WrapTopAndBottom instead carries optional top and bottom distances and an
 * optional effect extent.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
    /// <summary>
    /// Maps to wrapTight, and its members match WrapThrough one for one, so a change to one class's
    /// layout has a counterpart in the other.
    /// </summary>
    [XmlRoot("wrapTight", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
    public class WrapTight : XmlSerializable, IWrapType
    {
        private ST_WrapText wrapText;

        /// <summary>
        /// Null means the distL attribute has no value; unlike the wrap side, this distance is
        /// marked Optional.
        /// </summary>
        private uint? distL;

        private uint? distR;

        /// <summary>
        /// Polygon outline for the wrap; null leaves the wrapPolygon child element unset.
        /// </summary>
        private DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing.WrapPolygon wrapPolygon;

        [XmlAttribute("wrapText", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_WrapText WrapText { get { return wrapText; } set { wrapText = value; } }

        [Optional]
        [XmlAttribute("distL", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? DistanceFromLeft { get { return distL; } set { distL = value; } }

        [XmlAttribute("distR", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public uint? DistanceFromRight { get { return distR; } set { distR = value; } }

        [Optional]
        [XmlElement("wrapPolygon", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
        public DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing.WrapPolygon WrapPolygon { get { return wrapPolygon; } set { wrapPolygon = value; } }
    }

    /// <summary>
    /// Same members and XML names as WrapTight; only the root element name wrapThrough differs.
    /// </summary>
    [XmlRoot("wrapThrough", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
    public class WrapThrough : XmlSerializable, IWrapType
    {
        private ST_WrapText wrapText;

        private uint? distL;

        private uint? distR;

        private DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing.WrapPolygon wrapPolygon;

        [XmlAttribute("wrapText", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_WrapText WrapText { get { return wrapText; } set { wrapText = value; } }

        [XmlAttribute("distL", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public uint? DistanceFromLeft { get { return distL; } set { distL = value; } }

        [XmlAttribute("distR", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public uint? DistanceFromRight { get { return distR; } set { distR = value; } }

        [Optional]
        [XmlElement("wrapPolygon", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
        public DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing.WrapPolygon WrapPolygon { get { return wrapPolygon; } set { wrapPolygon = value; } }
    }

    /// <summary>
    /// Unlike the other two wrap modes, this one has no wrap side and no polygon, and its distances
    /// are the top and bottom ones.
    /// </summary>
    [XmlRoot("wrapTopAndBottom", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
    public class WrapTopAndBottom : XmlSerializable, IWrapType
    {
        private uint? distT;

        private uint? distB;

        /// <summary>
        /// Optional effectExtent child element; null when absent.
        /// </summary>
        private EffectExtent effectExtent;

        [Optional]
        [XmlAttribute("distT", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? DistanceFromTop { get { return distT; } set { distT = value; } }

        [Optional]
        [XmlAttribute("distB", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? DistanceFromBottom { get { return distB; } set { distB = value; } }

        [Optional]
        [XmlElement("effectExtent", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
        public EffectExtent EffectExtent { get { return effectExtent; } set { effectExtent = value; } }
    }
}
