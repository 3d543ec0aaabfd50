/*
 * Models a single w:tab stop, made of a stop type, an optional leader character and a position,
 * all as qualified attributes. It is the item type of the Tabs list. Tab itself does not implement
 * IParagraphPropElement, so it appears only inside that container.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert ein Tab </summary>
    /// <example>
    ///   <tab w:val="clear" w:pos="709" />
    /// </example>
    [XmlRoot("tab", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Tab : XmlSerializable, ICopyable
    {
        /// <summary>
        /// Non-nullable, so a new Tab holds ST_TabJc's zero value until a type is assigned.
        /// </summary>
        private ST_TabJc val;
        /// <summary>Spezifiziert die Tab-Definitionen, die auf diesen Paragraphen angewendet werden müssen</summary>
        /// <example>
        ///   <tab w:val="clear" w:pos="709" />
        /// </example>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TabJc StopType
        {
            get { return val; }
            set { val = value; }
        }

        /// <summary>
        /// The only optional member here. Null means no leader attribute.
        /// </summary>
        private ST_TabTlc? leader;
        [XmlAttribute("leader", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_TabTlc? TabLeaderCharacter
        {
            get { return leader; }
            set { leader = value; }
        }

        /// <summary>
        /// A plain int with no range check. A new Tab sits at position 0, and negative positions
        /// are accepted.
        /// </summary>
        private int pos;
        [XmlAttribute("pos", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int StopPosition
        {
            get { return pos; }
            set { pos = value; }
        }

        /// <summary>
        /// Copies all three fields when obj is a Tab, including a null leader, so the target's
        /// leader is cleared when the source has none. A non-Tab or null argument leaves this
        /// instance unchanged.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is Tab) {
                this.StopType = (obj as Tab).StopType;
                this.StopPosition = (obj as Tab).StopPosition;
                this.TabLeaderCharacter = (obj as Tab).TabLeaderCharacter;
            }
        }
    }
}
