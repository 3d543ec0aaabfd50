/*
 * Models the DrawingML run-properties element (rPr), which formats a run of text. Every property
 * carries Optional, so an empty instance stands for a run with no direct formatting. Simple
 * settings are attributes held as nullable types, so null (attribute left out, value inherited)
 * stays distinct from an explicit false or zero. Child elements come in two kinds: fixed names
 * such as ln, latin or hlinkClick, and choice slots typed by an interface with an empty XmlElement
 * name, where the concrete object decides the element, such as UnderlineStroke giving uLn.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("rPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class RunProperties : XmlSerializable
    {
        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "kumimoji")]
        public Boolean? Kumimoji { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "lang")]
        public String LanguageId { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "altLang")]
        public String AlternativeLanguage { get; set; }

        /// <summary>
        /// Size in DrawingML's hundredths of a point: 1200 is 12 pt and 1050 is 10.5 pt.
        /// </summary>
        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "sz")]
        public Int32? FontSize { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "b")]
        public Boolean? Bold { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "i")]
        public Boolean? Italic { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "u")]
        public ST_TextUnderlineType? UnderlineType { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "strike")]
        public ST_TextStrikeType? Strikethrough { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "cap")]
        public ST_TextCapsType? Capitalization { get; set; }

        /// <summary>
        /// Kerning threshold in the same hundredth-point unit: with 1200, characters of 12 pt and
        /// above are kerned.
        /// </summary>
        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "kern")]
        public Int32? Kerning { get; set; }

        /// <summary>
        /// Extra space between characters in hundredths of a point; negative values tighten the
        /// run.
        /// </summary>
        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "spc")]
        public Int32? Spacing { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "normalizeH")]
        public Boolean? NormalizeHeights { get; set; }

        /// <summary>
        /// Vertical shift as a percentage in thousandths: 30000 raises the run 30 percent, as
        /// superscript, and -25000 lowers it 25 percent, as subscript.
        /// </summary>
        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "baseline")]
        public Int32? Baseline { get; set; }

        /// <summary>
        /// noProof, dirty and err record proofing state rather than appearance; null leaves them
        /// out so a reader falls back to its own default.
        /// </summary>
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "noProof")]
        [Optional]
        public Boolean? NoProofing { get; set; }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "dirty")]
        [Optional]
        public Boolean? Dirty { get; set; }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "err")]
        [Optional]
        public Boolean? SpellingError { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "smtClean")]
        public Boolean? SmartTagClean { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "smtId")]
        public UInt32? SmartTagId { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "bmk")]
        public String BookmarkLinkTarget { get; set; }

        /// <summary>
        /// Outline drawn around the glyphs, using the same Line type that UnderlineStroke extends.
        /// </summary>
        [Optional]
        [XmlElement("ln", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Line Line { get; set; }

        /// <summary>
        /// The fill choice, written under the element name of the fill's own type.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IFillProperty FillProperties { get; set; }

        /// <summary>
        /// The effect choice (effectLst or effectDag), written under the element name of its type.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IEffectProperty EffectProperty { get; set; }

        /// <summary>
        /// Highlight colour painted behind the run's text.
        /// </summary>
        [Optional]
        [XmlElement("highlight", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Highlight { get; set; }

        /// <summary>
        /// The underline stroke choice (uLnTx or uLn), named by its type.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ITextUnderlineLine TextUnderlineElement { get; set; }

        /// <summary>
        /// The underline fill choice (uFillTx or uFill), named by its type.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ITextUnderlineFill TextUnderlineFill { get; set; }

        /// <summary>
        /// The four font slots share the Font type, and only the element name (latin, ea, cs, sym)
        /// tells which script a Font applies to, so assigning a font to the wrong property changes
        /// which text it formats.
        /// </summary>
        [Optional]
        [XmlElement("latin", Type = typeof(Font), Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Font LatinFont { get; set; }

        [Optional]
        [XmlElement("ea", Type = typeof(Font), Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Font EastAsianFont { get; set; }

        [Optional]
        [XmlElement("cs", Type = typeof(Font), Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Font ComplexScriptFont { get; set; }

        [Optional]
        [XmlElement("sym", Type = typeof(Font), Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Font SymbolicFont { get; set; }

        /// <summary>
        /// Both hyperlinks use Hyperlink; only the element name separates the click action from the
        /// mouse-over action.
        /// </summary>
        [Optional]
        [XmlElement("hlinkClick", Type = typeof(Hyperlink), Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Hyperlink ClickHyperlink { get; set; }


        [Optional]
        [XmlElement("hlinkMouseOver", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Hyperlink MouseOverHyperlink { get; set; }

        /// <summary>
        /// Extension list for content outside the base schema.
        /// </summary>
        [Optional]
        [XmlElement("extLst", Type = typeof(ExtensionList), Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList { get; set; }
    }
}
