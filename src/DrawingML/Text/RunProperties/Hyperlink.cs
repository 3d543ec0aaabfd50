/*
 * Holds the settings of a DrawingML text hyperlink as an XmlSerializable object: string and bool?
 * attributes, plus an optional snd child and an optional extLst child. Each property only stores
 * and returns its backing field, with no checks or defaults, so any value, including null, is kept
 * as set. Only the id attribute names its own namespace, the relationships one, while both child
 * elements name the drawingml main namespace. The class declares no XmlRoot, so the element name
 * it goes under is not set by this class.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    public class Hyperlink : XmlSerializable
    {
        /// <summary>
        /// Holds the id attribute, a relationship id string rather than the link target itself;
        /// nothing here resolves or checks it.
        /// </summary>
        private string _relationshipId;
        private string _invalidUrl;
        private string _action;
        private string _targetFrame;
        private string _tooltip;
        /// <summary>
        /// The three flags are bool? so each can be left unset, which differs from an explicit
        /// false.
        /// </summary>
        private bool? _history;
        private bool? _highlightClick;
        private bool? _endSound;
        private Sound _hyperlinkSound;
        private ExtensionList _extensionList;
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string RelationshipId
        {
            get
            {
                return _relationshipId;
            }
            set
            {
                _relationshipId = value;
            }
        }

        [XmlAttribute("invalidUrl", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string InvalidUrl
        {
            get
            {
                return _invalidUrl;
            }
            set
            {
                _invalidUrl = value;
            }
        }

        [XmlAttribute("action", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Action
        {
            get
            {
                return _action;
            }
            set
            {
                _action = value;
            }
        }

        [XmlAttribute("tgtFrame", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string TargetFrame
        {
            get
            {
                return _targetFrame;
            }
            set
            {
                _targetFrame = value;
            }
        }

        [XmlAttribute("tooltip", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Tooltip
        {
            get
            {
                return _tooltip;
            }
            set
            {
                _tooltip = value;
            }
        }

        [Optional]
        [XmlAttribute("history", Form = XmlSchemaForm.Qualified)]
        public bool? History
        {
            get
            {
                return _history;
            }
            set
            {
                _history = value;
            }
        }

        /// <summary>
        /// The property is named HiglightClick, while the backing field and the written attribute
        /// name use highlightClick; callers must use the property name.
        /// </summary>
        [XmlAttribute("highlightClick", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? HiglightClick
        {
            get
            {
                return _highlightClick;
            }
            set
            {
                _highlightClick = value;
            }
        }

        [XmlAttribute("endSnd", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? EndSound
        {
            get
            {
                return _endSound;
            }
            set
            {
                _endSound = value;
            }
        }

        /// <summary>
        /// Holds a Sound object for the snd child, separate from the endSnd flag above, which is
        /// only a bool? attribute.
        /// </summary>
        [Optional]
        [XmlElement("snd", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Sound HyperlinkSound
        {
            get
            {
                return _hyperlinkSound;
            }
            set
            {
                _hyperlinkSound = value;
            }
        }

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
