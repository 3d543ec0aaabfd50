/*
 * Serializes a txSp text shape: a text body, a 2-D transform and an optional extension list.
 * BodyProperties, Transform and Body carry no Optional marker.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text {
    [XmlRoot("txSp", Namespace = Namespace.DrawingML)]
    public class TextShape : XmlSerializable {
    #region Private Values
        private TextProperties body;
        private Transform2d transform;
        private ExtensionList extension;
    #endregion

    #region Public Properties
        /// <summary>
        /// Body reuses TextProperties, whose own root name is txPr, but declares it here under the
        /// element name txBody.
        /// </summary>
        [XmlElement("txBody", Namespace = Namespace.DrawingML)]
        public TextProperties Body {
            get { return body; }
            set { body = value; }
        }

        [XmlElement("xfrm", Namespace = Namespace.DrawingML)]
        public Transform2d Transform {
            get { return transform; }
            set { transform = value; }
        }

        [Optional]
        [XmlElement("extLst", Namespace = Namespace.DrawingML)]
        public ExtensionList ExtensionList {
            get { return extension; }
            set { extension = value; }
        }
    #endregion
    }
}
