/*
 * Serializes a DrawingML list style: a default paragraph-properties block, one optional block for
 * each list level from 1 to 9, and an optional extension list. Each level has its own field and
 * property mapped to its own lvlNpPr element. Levels are therefore reached by name, not by index.
 * Adding a level means adding a field, a property and an element name together.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text {
    [XmlRoot("lstStyle", Namespace = Namespace.DrawingML)]
    public class TextListStyles : XmlSerializable {
    #region Private Values
        /// <summary>
        /// Default paragraph properties, written as defPPr. This is the only element in the class
        /// without an Optional marker.
        /// </summary>
        private ParagraphProperties.ParagraphProperties defaultProps;
        /// <summary>
        /// The fields level1 to level9 back ListLevel1Style to ListLevel9Style. Field levelN maps
        /// to element lvlNpPr; for example, level3 is written as lvl3pPr.
        /// </summary>
        private ParagraphProperties.ParagraphProperties level1;
        private ParagraphProperties.ParagraphProperties level2;
        private ParagraphProperties.ParagraphProperties level3;
        private ParagraphProperties.ParagraphProperties level4;
        private ParagraphProperties.ParagraphProperties level5;
        private ParagraphProperties.ParagraphProperties level6;
        private ParagraphProperties.ParagraphProperties level7;
        private ParagraphProperties.ParagraphProperties level8;
        private ParagraphProperties.ParagraphProperties level9;
        /// <summary>
        /// Optional extension list, written as extLst in the DrawingML namespace.
        /// </summary>
        private ExtensionList extensionList;
    #endregion

    #region Public Properties
        /// <summary>
        /// Applies as the default block. The per-level blocks below each carry a complete
        /// ParagraphProperties of their own.
        /// </summary>
        [XmlElement("defPPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties DefaultProperties {
            get { return defaultProps; }
            set { defaultProps = value; }
        }

        /// <summary>
        /// Every level property follows this same pattern: an Optional element holding a full
        /// ParagraphProperties for that one list level.
        /// </summary>
        [Optional]
        [XmlElement("lvl1pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ListLevel1Style {
            get { return level1; }
            set { level1 = value; }
        }

        [Optional]
        [XmlElement("lvl2pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ListLevel2Style {
            get { return level2; }
            set { level2 = value; }
        }

        [Optional]
        [XmlElement("lvl3pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ListLevel3Style {
            get { return level3; }
            set { level3 = value; }
        }

        [Optional]
        [XmlElement("lvl4pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ListLevel4Style {
            get { return level4; }
            set { level4 = value; }
        }

        [Optional]
        [XmlElement("lvl5pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ListLevel5Style {
            get { return level5; }
            set { level5 = value; }
        }

        [Optional]
        [XmlElement("lvl6pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ListLevel6Style {
            get { return level6; }
            set { level6 = value; }
        }

        [Optional]
        [XmlElement("lvl7pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ListLevel7Style {
            get { return level7; }
            set { level7 = value; }
        }

        [Optional]
        [XmlElement("lvl8pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ListLevel8Style {
            get { return level8; }
            set { level8 = value; }
        }

        [Optional]
        [XmlElement("lvl9pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ListLevel9Style {
            // Level 9 is the deepest level this class can express. No tenth element exists.
            get { return level9; }
            set { level9 = value; }
        }

        [Optional]
        [XmlElement("extLst", Namespace = Namespace.DrawingML)]
        public ExtensionList ExtensionList {
            get { return extensionList; }
            set { extensionList = value; }
        }
    #endregion
    }
}
