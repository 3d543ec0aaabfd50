/*
 * Models the w:spacing paragraph property, covering space before and after a paragraph and line
 * spacing with its rule. Every attribute is nullable and marked Optional, so an unset one stays
 * null. Copy replaces all eight values from another Spacing, nulls included, so the target ends up
 * matching the source exactly rather than merging.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert den Absatzabstand</summary>
    /// <example>
    /// <spacing w:after="120" w:line="264" w:lineRule="auto"/>
    /// </example>
    [XmlRoot("spacing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Spacing : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// Declared uint?, so a negative space-before cannot be stored, unlike After, which is
        /// int?.
        /// </summary>
        private uint? before;
        [Optional]
        [XmlAttribute("before", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Before
        {
            get { return before; }
            set { before = value; }
        }

        /// <summary>
        /// A separate nullable setting alongside Before. Both can be set at once, and nothing here
        /// chooses between them.
        /// </summary>
        private int? beforeLines;
        [XmlAttribute("beforeLines", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? BeforeLines
        {
            get { return beforeLines; }
            set { beforeLines = value; }
        }

        /// <summary>
        /// Nullable ST_OnOff. Null means the attribute was never given, as distinct from an
        /// explicit off value.
        /// </summary>
        private ST_OnOff? beforeAuto;
        [Optional]
        [XmlAttribute("beforeAutospacing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? BeforeAutospacing
        {
            get { return beforeAuto; }
            set { beforeAuto = value; }
        }

        /// <summary>
        /// A signed int?, so negative values are accepted here, whereas Before refuses them by
        /// type.
        /// </summary>
        private int? after;
        [Optional]
        [XmlAttribute("after", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? After
        {
            get { return after; }
            set { after = value; }
        }

        private int? afterLines;
        [XmlAttribute("afterLines", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? AfterLines
        {
            get { return afterLines; }
            set { afterLines = value; }
        }

        private ST_OnOff? afterAuto;
        [XmlAttribute("afterAutospacing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? AfterAutospacing
        {
            get { return afterAuto; }
            set { afterAuto = value; }
        }

        /// <summary>
        /// Stored as a bare number. How it is read depends on LineRule, which this class keeps
        /// separately and never checks against it.
        /// </summary>
        private int? line;
        [Optional]
        [XmlAttribute("line", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Line
        {
            get { return line; }
            set { line = value; }
        }

        private ST_LineSpacingRule? lineRule;
        [XmlAttribute("lineRule", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_LineSpacingRule? LineRule
        {
            get { return lineRule; }
            set { lineRule = value; }
        }

        /// <summary>
        /// Copies when obj is a Spacing and ignores anything else. Unlike Shading.Copy, it assigns
        /// nulls too. For example, a source with only After = 120 leaves the target with After =
        /// 120 and every other value null.
        /// </summary>
        public void Copy(Object obj) {
            if (obj is Spacing) {
                this.Before = (obj as Spacing).Before;
                this.BeforeLines = (obj as Spacing).BeforeLines;
                this.BeforeAutospacing = (obj as Spacing).BeforeAutospacing;
                this.After = (obj as Spacing).After;
                this.AfterLines = (obj as Spacing).AfterLines;
                this.AfterAutospacing = (obj as Spacing).AfterAutospacing;
                this.Line = (obj as Spacing).Line;
                this.LineRule = (obj as Spacing).LineRule;
            }
        }
    }
}
