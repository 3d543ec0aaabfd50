using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert ein Tab-Stopp-Array, das einen festen Stopp überschreibt</summary>
    /// <example>
    ///   <tabs>
    ///     <tab w:val="clear" w:pos="709" />
    ///   </tabs>
    /// </example>
    [XmlRoot("tabs", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Tabs : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// The constructor creates this list, so TabElements is not null after construction unless
        /// a caller assigns null.
        /// </summary>
        private XmlList<Tab> tabElements;
        /// <summary>Spezifiziert die Tab-Definitionen, die auf diesen Paragraphen angewendet werden müssen</summary>
        /// <example>
        ///   <tab w:val="clear" w:pos="709" />
        /// </example>
        [XmlElement("tab", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<Tab> TabElements
        {
            get { return tabElements; }
            set { tabElements = value; }
        }

        public Tabs()
        {
            TabElements = new XmlList<Tab>();
        }

        /// <summary>
        /// Copy shares the source's list rather than cloning it, so later adds or removes on either
        /// Tabs change both.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is Tabs) {
                this.TabElements = (obj as Tabs).TabElements;
            }
        }
    }
}
