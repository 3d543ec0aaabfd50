/*
 * Declares the blipFill element, an image fill whose parts are all marked optional. Dpi and a
 * rotate-with-shape flag are attributes, and the image reference, a source rectangle and one
 * fill-mode element are children.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties
{
    [XmlRoot("blipFill", Namespace = DrawingConstants.Namespace)]
    public class BlipFill : XmlSerializable, IFillProperty
    {
        /// <summary>
        /// Dpi and RotateWithShape are nullable, so null marks an unset value, distinct from a real
        /// 0 or false.
        /// </summary>
        private uint? _dpi;
        private bool? _rotateWithShape;
        private Blip _blip;
        private Rectangle _sourceRectangle;
        private IFillModeProperty _element;

        [Optional, XmlAttribute("dpi", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Dpi
        {
            get { return _dpi; }
            set { _dpi = value; }
        }

        [XmlAttribute("rotWithShape", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public bool? RotateWithShape
        {
            get { return _rotateWithShape; }
            set { _rotateWithShape = value; }
        }

        [Optional, XmlElement("blip", Namespace = DrawingConstants.Namespace)]
        public Blip Blip
        {
            get { return _blip; }
            set { _blip = value; }
        }

        [XmlElement("srcRect", Namespace = DrawingConstants.Namespace),Optional]
        public Rectangle SourceRectangle
        {
            get { return _sourceRectangle; }
            set { _sourceRectangle = value; }
        }

        /// <summary>
        /// Holds one IFillModeProperty, and null means none is set. The element name is empty, so
        /// the tag is not fixed here; each fill-mode class carries its own.
        /// </summary>
        [XmlElement("", Namespace = DrawingConstants.Namespace), Optional]
        public IFillModeProperty Element
        {
            get { return _element; }
            set { _element = value; }
        }
    }
}
