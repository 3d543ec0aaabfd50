/*
 * Checks that runs, paragraphs, styles and sections written by the library keep their element
 * names and order in the package and read back with the same values. Save and Part work as in the
 * table tests, except that Part returns the whole XDocument so that a test can edit it. Some tests
 * change the package between saves, adding a part or attributes the library is not given, and then
 * check that these survive an open and save. The last test checks that property lists accept only
 * one element of each type.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style.StyleElements;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using Xunit;
using PP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties;
using RP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties;
using SP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class WordTests
    {
        static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        /// <summary>
        /// Relationships namespace, used for the xmlns:r declaration check and the r:id lookups in
        /// section references.
        /// </summary>
        static readonly XNamespace R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        /// <summary>
        /// Properties are created only when props are given, so a plain paragraph carries no
        /// properties object at all.
        /// </summary>
        static Paragraph TextParagraph(string text, params IParagraphPropElement[] props)
        {
            var p = new Paragraph();
            if (props.Length > 0)
            {
                p.Properties = new ParagraphProperties();
                foreach (var prop in props)
                    p.Properties.Properties.Add(prop);
            }
            p.Runs.Add(new Run(text));
            return p;
        }

        static MemoryStream Save(Document doc)
        {
            var stream = new MemoryStream();
            doc.Save(stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Returns the XDocument itself, not its root, so tests can modify it and write it back.
        /// </summary>
        static XDocument Part(Stream package, string name)
        {
            using (var zip = new ZipArchive(package, ZipArchiveMode.Read, true))
            using (var s = zip.GetEntry(name).Open())
                return XDocument.Load(s);
        }

        /// <summary>
        /// Joins the text across runs, so the runs "Hello " and "world" give "Hello world".
        /// </summary>
        static string Text(Paragraph p)
        {
            return string.Concat(p.Runs.SelectMany(r => r.Elements.OfType<Text>()).Select(t => t.Value));
        }

        [Fact]
        public void Job1_FormattedRunsAreSavedAndReadBack()
        {
            Document doc = DocumentManager.Instance.CreateWordDocument();
            // The run properties are added in the order the rPr assertion expects: b, i, u, sz,
            // color, rFonts.
            var run = new Run("Hello ") { Properties = new RunProperties() };
            run.Properties.Properties.Add(new RP.Bold());
            run.Properties.Properties.Add(new RP.Italic());
            run.Properties.Properties.Add(new RP.Underline { Value = ST_Underline.@double });
            run.Properties.Properties.Add(new RP.FontSize { Value = 28 });
            run.Properties.Properties.Add(new RP.Color { Value = "FF0000" });
            run.Properties.Properties.Add(new RP.RunFonts { Ascii = "Arial" });
            var p = new Paragraph();
            p.Runs.Add(run);
            p.Runs.Add(new Run("world"));
            doc.Body.Paragraphs.Add(p);

            var stream = Save(doc);
            var root = Part(stream, "word/document.xml").Root;
            Assert.Equal(W + "document", root.Name);
            Assert.Equal(R.NamespaceName, root.Attribute(XNamespace.Xmlns + "r").Value);
            var rPr = root.Descendants(W + "rPr").Single();
            Assert.Equal(new[] { "b", "i", "u", "sz", "color", "rFonts" }, rPr.Elements().Select(e => e.Name.LocalName));
            // The first t holds "Hello " with a trailing space, so it needs xml:space="preserve"
            // to keep that space when read.
            Assert.Equal("preserve", root.Descendants(W + "t").First().Attribute(XNamespace.Xml + "space").Value);

            Document read = DocumentManager.Instance.OpenWordDocument(stream);
            Assert.Equal("Hello world", Text(read.Body.Paragraphs.Single()));
            var props = read.Body.Paragraphs[0].Runs[0].Properties.Properties;
            Assert.Equal(ST_Underline.@double, props.OfType<RP.Underline>().Single().Value);
            // FontSize reads back as an unsigned value, hence 28u.
            Assert.Equal(28u, props.OfType<RP.FontSize>().Single().Value);
            Assert.Equal("Arial", props.OfType<RP.RunFonts>().Single().Ascii);
        }

        [Fact]
        public void Job2_OpenedParagraphsAreChangedAndOtherPartsKept()
        {
            Document doc = DocumentManager.Instance.CreateWordDocument();
            doc.Body.Paragraphs.Add(TextParagraph("first"));
            doc.Body.Paragraphs.Add(TextParagraph("second"));
            var stream = Save(doc);
            // A part the library does not model, as LibreOffice writes it.
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Update, true))
            using (var w = new StreamWriter(zip.CreateEntry("word/settings.xml").Open()))
                w.Write("<w:settings xmlns:w=\"" + W.NamespaceName + "\"/>");
            // The zip update leaves the stream at some other position, so it is rewound before
            // reopening.
            stream.Position = 0;

            Document opened = DocumentManager.Instance.OpenWordDocument(stream);
            Assert.Equal(new[] { "first", "second" }, opened.Body.Paragraphs.Select(Text));
            // Replaces the only element of the second paragraph's first run, which changes its
            // text without touching its other state.
            opened.Body.Paragraphs[1].Runs[0].Elements[0] = new Text("changed");
            opened.Body.Paragraphs.Add(TextParagraph("third"));
            var saved = Save(opened);

            // The added settings part is still in the saved package, although the document was
            // opened and saved through the library.
            Assert.Equal("settings", Part(saved, "word/settings.xml").Root.Name.LocalName);
            Document again = DocumentManager.Instance.OpenWordDocument(saved);
            Assert.Equal(new[] { "first", "changed", "third" }, again.Body.Paragraphs.Select(Text));
        }

        [Fact]
        public void Job3_ParagraphPropertiesAreWrittenAndReadBack()
        {
            Document doc = DocumentManager.Instance.CreateWordDocument();
            // Two tab stops, the first with a dot leader; the test checks their order and
            // positions after reading.
            var tabs = new PP.Tabs();
            tabs.TabElements.Add(new PP.Tab { StopType = ST_TabJc.center, StopPosition = 4000, TabLeaderCharacter = ST_TabTlc.dot });
            tabs.TabElements.Add(new PP.Tab { StopType = ST_TabJc.right, StopPosition = 9000 });
            doc.Body.Paragraphs.Add(TextParagraph("text",
                new PP.ParagraphStyle { Value = "Heading1" },
                new PP.PageBreakBefore(),
                new PP.SupressAutoHyphens { Value = ST_OnOff.One },
                new PP.Shading { Value = ST_Shd.clear, BackgroundColor = "FFFF00" },
                tabs,
                new PP.Spacing { Before = 240, After = 120, Line = 360, LineRule = ST_LineSpacingRule.auto },
                new PP.ParagraphAlignment { Value = ST_Jc.both },
                new PP.TextDirection { Value = ST_TextDirection.lrTb },
                new PP.OutlineLevel { Value = 1 }));

            var stream = Save(doc);
            var pPr = Part(stream, "word/document.xml").Root.Descendants(W + "pPr").Single();
            // pPr children follow the order in which the nine properties were passed.
            Assert.Equal(new[] { "pStyle", "pageBreakBefore", "suppressAutoHyphens", "shd", "tabs", "spacing", "jc", "textDirection", "outlineLvl" },
                pPr.Elements().Select(e => e.Name.LocalName));
            // ST_OnOff.One is written as "1".
            Assert.Equal("1", pPr.Element(W + "suppressAutoHyphens").Attribute(W + "val").Value);

            var props = DocumentManager.Instance.OpenWordDocument(stream).Body.Paragraphs[0].Properties.Properties;
            // All nine properties come back, none dropped or merged.
            Assert.Equal(9, props.Count);
            Assert.Equal(new[] { 4000, 9000 }, props.OfType<PP.Tabs>().Single().TabElements.Select(t => t.StopPosition));
            Assert.Equal(ST_TabTlc.dot, props.OfType<PP.Tabs>().Single().TabElements[0].TabLeaderCharacter);
            Assert.Equal(360, props.OfType<PP.Spacing>().Single().Line);
            Assert.Equal(ST_Jc.both, props.OfType<PP.ParagraphAlignment>().Single().Value);
            Assert.Equal("FFFF00", props.OfType<PP.Shading>().Single().BackgroundColor);
        }

        [Fact]
        public void Job4_StylesPartHoldsStylesDefaultsAndLatentStyles()
        {
            Document doc = DocumentManager.Instance.CreateWordDocument();
            Styles styles = doc.CreateStyle();
            // Document defaults and latent styles get assigned objects, while the styles
            // themselves come from CreateStyle.
            styles.DocumentDefaults = new DefaultStyles();
            styles.DocumentDefaults.AddRunProperty(new RP.FontSize { Value = 22 });
            styles.DocumentDefaults.AddParagraphProperty(new PP.Spacing { After = 160 });
            styles.LatenStyles = new LatentStyles { DefaultUiPriority = 99, Count = 1 };
            styles.LatenStyles.Exceptions.Add(new LatentStyleException { Name = "Normal", QFormat = ST_OnOff.One });
            // Three styles of three types, whose order the assertions expect to be kept both when
            // written and after a reopen.
            StyleElement heading = styles.CreateStyle();
            heading.StyleType = ST_StyleType.paragraph;
            heading.StyleId = "Title1";
            heading.AddStyleElement(new Name { Value = "Title One" });
            heading.RunProperties = new RunProperties();
            heading.RunProperties.Properties.Add(new RP.Bold());
            StyleElement strong = styles.CreateStyle();
            strong.StyleType = ST_StyleType.character;
            strong.StyleId = "Strong1";
            strong.AddStyleElement(new Name { Value = "Strong One" });
            StyleElement table = styles.CreateStyle();
            table.StyleType = ST_StyleType.table;
            table.StyleId = "Grid1";
            table.AddStyleElement(new Name { Value = "Grid One" });
            doc.Body.Paragraphs.Add(TextParagraph("styled", new PP.ParagraphStyle { Value = "Title1" }));

            var stream = Save(doc);
            // The styles part name is taken from the relationship whose Type ends in /styles, not
            // assumed.
            var rels = Part(stream, "word/_rels/document.xml.rels").Root.Elements().Single(e => e.Attribute("Type").Value.EndsWith("/styles"));
            var root = Part(stream, "word/" + rels.Attribute("Target").Value).Root;
            Assert.Equal("22", root.Element(W + "docDefaults").Descendants(W + "sz").Single().Attribute(W + "val").Value);
            Assert.Equal("Normal", root.Element(W + "latentStyles").Element(W + "lsdException").Attribute(W + "name").Value);
            Assert.Equal(new[] { "Title One", "Strong One", "Grid One" },
                root.Elements(W + "style").Select(s => s.Element(W + "name").Attribute(W + "val").Value));
            Assert.Equal(new[] { "paragraph", "character", "table" },
                root.Elements(W + "style").Select(s => s.Attribute(W + "type").Value));

            // Opening and saving again checks that the styles survive a read, not only a write.
            var again = Save(DocumentManager.Instance.OpenWordDocument(stream));
            root = Part(again, "word/" + rels.Attribute("Target").Value).Root;
            Assert.Equal(new[] { "Title One", "Strong One", "Grid One" },
                root.Elements(W + "style").Select(s => s.Element(W + "name").Attribute(W + "val").Value));
            // The first style, Title1, has one run property, bold.
            Assert.Equal("b", root.Element(W + "style").Element(W + "rPr").Elements().Single().Name.LocalName);
        }

        [Fact]
        public void LineCountsAndOnOffWordsFromOtherWritersAreKept()
        {
            Document doc = DocumentManager.Instance.CreateWordDocument();
            Styles styles = doc.CreateStyle();
            styles.LatenStyles = new LatentStyles { DefaultUiPriority = 99, Count = 1 };
            styles.LatenStyles.Exceptions.Add(new LatentStyleException { Name = "Normal" });
            // The spacing gives only After, so afterLines is not among the written attributes
            // until the test adds it.
            doc.Body.Paragraphs.Add(TextParagraph("spaced", new PP.Spacing { After = 120 }));
            var stream = Save(doc);
            string stylesPart = "word/" + Part(stream, "word/_rels/document.xml.rels").Root.Elements()
                .Single(e => e.Attribute("Type").Value.EndsWith("/styles")).Attribute("Target").Value;
            var body = Part(stream, "word/document.xml");
            // Adds a line-count attribute that the library was not given when the paragraph was
            // built.
            body.Descendants(W + "spacing").Single().SetAttributeValue(W + "afterLines", "100");
            WordDrawingTests.Replace(stream, "word/document.xml", body);
            var latent = Part(stream, stylesPart);
            // The word "true" is used here rather than the "1" that ST_OnOff.One writes.
            latent.Descendants(W + "lsdException").Single().SetAttributeValue(W + "locked", "true");
            WordDrawingTests.Replace(stream, stylesPart, latent);

            var again = Save(DocumentManager.Instance.OpenWordDocument(stream));
            // The string cast yields null for a missing attribute, so a dropped attribute fails
            // the assertion instead of throwing.
            Assert.Equal("100", (string)Part(again, "word/document.xml").Descendants(W + "spacing").Single().Attribute(W + "afterLines"));
            Assert.Equal("true", (string)Part(again, stylesPart).Descendants(W + "lsdException").Single().Attribute(W + "locked"));
        }

        [Fact]
        public void Job5_SectionWithHeaderAndFooterReferences()
        {
            Document doc = DocumentManager.Instance.CreateWordDocument();
            doc.Body.Paragraphs.Add(TextParagraph("body"));
            Header header = doc.CreateHeader();
            header.Paragraphs.Add(TextParagraph("head"));
            Footer footer = doc.CreateFooter();
            footer.Paragraphs.Add(TextParagraph("foot"));
            var sect = new SectionProperties();
            // Each reference is built from the header or footer it points to; its relationship id
            // is expected to resolve to that part's file in the rels.
            sect.HeaderReferences.Add(new HeaderReference(header));
            sect.FooterReferences.Add(new FooterReference(footer));
            sect.Properties.Add(new SP.Type { Value = ST_SectionMark.nextPage });
            // Width is larger than height, matching the landscape orientation.
            sect.Properties.Add(new SP.PageSize { Width = 16838, Height = 11906, Orientation = ST_PageOrientation.landscape });
            sect.Properties.Add(new SP.PageMargins { Top = 1000, Right = 1000, Bottom = 1000, Left = 1000, Header = 500, Footer = 500, Gutter = 0 });
            sect.Properties.Add(new SP.PageNumberingSettings { PageNumberFormat = ST_NumberFormat.lowerRoman, StartingPageNumber = 3 });
            sect.Properties.Add(new SP.VerticalTextAlignment { Value = ST_VerticalJc.center });
            doc.Body.SectionProperties = sect;

            var stream = Save(doc);
            // The section properties must be the last child of the body.
            var sectPr = Part(stream, "word/document.xml").Root.Element(W + "body").Elements().Last();
            Assert.Equal(W + "sectPr", sectPr.Name);
            // Maps relationship Id to Target so that the r:id of each reference can be resolved to
            // a file name.
            var rels = Part(stream, "word/_rels/document.xml.rels").Root.Elements()
                .ToDictionary(e => e.Attribute("Id").Value, e => e.Attribute("Target").Value);
            Assert.Equal("header.xml", rels[sectPr.Element(W + "headerReference").Attribute(R + "id").Value]);
            Assert.Equal("footer.xml", rels[sectPr.Element(W + "footerReference").Attribute(R + "id").Value]);
            // Root.Value joins all the text in the part, here just "head".
            Assert.Equal("head", Part(stream, "word/header.xml").Root.Value);
            Assert.Equal("foot", Part(stream, "word/footer.xml").Root.Value);

            var read = DocumentManager.Instance.OpenWordDocument(stream).Body.SectionProperties;
            Assert.Equal(5, read.Properties.Count);
            Assert.Equal(ST_PageOrientation.landscape, read.Properties.OfType<SP.PageSize>().Single().Orientation);
            Assert.Equal(ST_NumberFormat.lowerRoman, read.Properties.OfType<SP.PageNumberingSettings>().Single().PageNumberFormat);
            // The header's RelationshipId matches the Id of the reference read back.
            Assert.Equal(header.RelationshipId, read.HeaderReferences.Single().Id);
        }

        [Fact]
        public void PropertyListsKeepOneElementOfEachType()
        {
            var defaults = new DefaultStyles();
            // The first add returns true; adding a second OutlineLevel returns false but replaces
            // the first, as the read value of 2 shows.
            Assert.True(defaults.AddParagraphProperty(new PP.OutlineLevel { Value = 1 }));
            Assert.False(defaults.AddParagraphProperty(new PP.OutlineLevel { Value = 2 }));
            Assert.Equal(2, defaults.DefParagraphProperties.ParagraphProperties.Properties.OfType<PP.OutlineLevel>().Single().Value);

            var tableStyle = new TableStyleProperties();
            Assert.True(tableStyle.AddParagraphProperty(new PP.ParagraphAlignment { Value = ST_Jc.left }));
            Assert.False(tableStyle.AddParagraphProperty(new PP.ParagraphAlignment { Value = ST_Jc.right }));
            // Adding straight to the collection, instead of going through AddParagraphProperty,
            // throws when an element of the same type is already present.
            Assert.Throws<OpenXmlException>(() => tableStyle.ParagraphProperties.Add(new PP.ParagraphAlignment()));

            var style = new StyleElement();
            style.AddStyleElement(new Name { Value = "a" });
            // A second Name throws when added directly to StyleElements.
            Assert.Throws<OpenXmlException>(() => style.StyleElements.Add(new Name { Value = "b" }));
        }
    }
}
