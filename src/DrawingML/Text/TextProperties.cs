/*
 * Serializes a txPr text body made of body properties, an optional list style and a list of
 * paragraphs. It also implements ILegendEntry, so these text properties can be used where a legend
 * entry is expected.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text {
    [XmlRoot("txPr", Namespace = Namespace.DrawingML)]
    public class TextProperties : XmlSerializable, ILegendEntry {
    #region Private Values
        private BodyProperties bodyProperties;
        private TextListStyles textListStyles;
        private XmlList<Paragraph> paragraphs;
    #endregion

    #region Public Properties
        [XmlElement("bodyPr", Namespace = Namespace.DrawingML)]
        public BodyProperties BodyProperties {
            get { return bodyProperties; }
            set { bodyProperties = value; }
        }

        [Optional]
        [XmlElement("lstStyle", Namespace = Namespace.DrawingML)]
        public TextListStyles TextListStyles {
            get { return textListStyles; }
            set { textListStyles = value; }
        }

        /// <summary>
        /// Each Paragraph in the list is written as its own p element.
        /// </summary>
        [XmlElement("p", Namespace = Namespace.DrawingML)]
        public XmlList<Paragraph> Paragraphs {
            get { return paragraphs; }
            set { paragraphs = value; }
        }
    #endregion

    #region Constructors
        /// <summary>
        /// Starts Paragraphs as an empty list, so paragraphs can be added right after construction
        /// without a null check. BodyProperties and TextListStyles stay null until set.
        /// </summary>
        public TextProperties() : base() {
            Paragraphs = new XmlList<Paragraph>();
        }
    #endregion
    }
}
