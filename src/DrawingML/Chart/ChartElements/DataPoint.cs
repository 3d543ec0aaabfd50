/*
 * Holds the settings of a single data point, the dPt element, with one field per child element and
 * a property that only reads or writes it. Index is the one member without the Optional marker.
 * The rest describe how the point is drawn, through marker, bubble, explosion, shape and picture
 * options plus extensions. Any mapping to and from XML goes through the XmlSerializable base and
 * the attributes on each property.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    [XmlRoot("dPt", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
    public class DataPoint : XmlSerializable
    {
        #region members

        /// <summary>
        /// Both index and explosion are stored as uint, so neither can hold a negative number.
        /// </summary>
        private RequiredValue<uint> index;
        private NullableValue<bool> invertIfNegative;
        private Marker marker;
        private NullableValue<bool> bubble3d;
        private RequiredValue<uint> explosion;
        private ShapeProperties shapeProperties;
        private PictureOptions pictureOptions;
        private ExtensionList extensionList;

        #endregion

        #region properties

        [XmlElement("idx", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
        public RequiredValue<uint> Index
        {
            get { return index; }
            set { index = value; }
        }

        [XmlElement("invertIfNegative", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> InvertIfNegative
        {
            get { return invertIfNegative; }
            set { invertIfNegative = value; }
        }

        [XmlElement("marker", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public Marker Marker
        {
            get { return marker; }
            set { marker = value; }
        }

        [XmlElement("bubble3D", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> Bubble3d
        {
            get { return bubble3d; }
            set { bubble3d = value; }
        }

        /// <summary>
        /// Explosion wraps a uint in RequiredValue, so only values of zero or more can be stored.
        /// </summary>
        [XmlElement("explosion", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public RequiredValue<uint> Explosion
        {
            get { return explosion; }
            set { explosion = value; }
        }

        /// <summary>
        /// The property is spelled Shapeproperties, yet it maps to spPr like ShapeProperties in the
        /// sibling classes. Code that sets it must use this exact spelling.
        /// </summary>
        [XmlElement("spPr", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public ShapeProperties Shapeproperties
        {
            get { return shapeProperties; }
            set { shapeProperties = value; }
        }

        [XmlElement("pictureOptions", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public PictureOptions PictureOptions
        {
            get { return pictureOptions; }
            set { pictureOptions = value; }
        }

        [XmlElement("extLst", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public ExtensionList ExtensionList
        {
            get { return extensionList; }
            set { extensionList = value; }
        }

        #endregion
    }
}
