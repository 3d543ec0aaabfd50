/*
 * Exercises the core layer with xUnit. It covers the sandboxed DocumentFS tree of directories and
 * files, and the content-type and relationship managers read back from their own serialized bytes.
 * It also covers XmlSerializable round trips of attributes, elements, lists and text, and
 * cancelable changes on XmlList. TestItem, OtherItem and TestPart are fixtures whose XmlRoot,
 * XmlAttribute, XmlElement and Optional markings describe the XML the assertions expect. Write and
 * Read wrap WriteXml and ReadXml in a hand-written root element, as PartXml does for package
 * parts, so each test sees only the part's content.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using Xunit;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;
using FileNotFoundException = DocumentFormat.OpenXml.Lite.Core.DocumentFS.FileNotFoundException;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    /// <summary>
    /// A list item with one required int attribute; the expected output writes it as &lt;item
    /// val="1" /&gt; even though nothing marks it optional or nullable.
    /// </summary>
    [XmlRoot("item", Namespace = "urn:t")]
    public class TestItem : XmlSerializable
    {
        [XmlAttribute("val")]
        public int Value { get; set; }
    }

    /// <summary>
    /// An item whose only attribute is an optional nullable bool, so a fresh instance must come out
    /// as an empty &lt;other /&gt; element and true as on="1".
    /// </summary>
    [XmlRoot("other", Namespace = "urn:t")]
    public class OtherItem : XmlSerializable
    {
        [XmlAttribute("on")]
        [Optional]
        public bool? On { get; set; }
    }

    /// <summary>
    /// The fixture part; its XmlRoot name matches the "part" root that Write and the indented
    /// sample in the tests supply by hand.
    /// </summary>
    [XmlRoot("part", Namespace = "urn:t")]
    public class TestPart : XmlSerializable
    {
        [XmlAttribute("name")]
        [Optional]
        public string Name { get; set; }

        [XmlElement("flag", Namespace = "urn:t")]
        [Optional]
        public NullableValue<bool> Flag { get; set; }

        /// <summary>
        /// A list under an element name different from its item's root, which the expected XML
        /// shows as an &lt;items&gt; wrapper holding one &lt;item&gt; per entry.
        /// </summary>
        [XmlElement("items", Namespace = "urn:t")]
        [Optional]
        public XmlList<TestItem> Wrapped { get; set; }

        /// <summary>
        /// A list whose element name equals its item's root name "other", which the expected XML
        /// shows as bare sibling &lt;other&gt; elements with no wrapper.
        /// </summary>
        [XmlElement("other", Namespace = "urn:t")]
        [Optional]
        public XmlList<OtherItem> Others { get; set; }

        [XmlElement("t", Namespace = "urn:t")]
        [Optional]
        public SimpleText Text { get; set; }
    }

    public class CoreTests
    {
        /// <summary>
        /// The writer must be disposed before sb.ToString(), or buffered output would be missing;
        /// OmitXmlDeclaration keeps the string free of a declaration so Contains can match markup
        /// directly.
        /// </summary>
        private static string Write(XmlSerializable part)
        {
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("part", "urn:t");
                part.WriteXml(w);
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        private static TestPart Read(string xml)
        {
            var part = new TestPart();
            using (var r = XmlReader.Create(new StringReader(xml)))
            {
                // MoveToContent skips any declaration and whitespace so ReadXml starts on the
                // <part> element itself.
                r.MoveToContent();
                part.ReadXml(r);
            }
            return part;
        }

        [Fact]
        public void TreeCreatesFindsAndRemovesByPath()
        {
            // The sandbox id becomes the first segment of absolute paths, so "/" + id + "/word"
            // names the sandbox's word directory.
            var id = DocumentFS.CreateSandbox();
            Directory sandbox = DocumentFS.GetSandbox(id);
            // Creating a file at a nested path also creates the missing word and word/media
            // directories, as the Exists check below relies on.
            var file = sandbox.CreateFile("word/media/image1.png", new Embedding(new byte[] { 1 }, "image1.png"));
            var rels = sandbox.CreateDirectory("word/_rels");

            // A lookup relative to the sandbox and an absolute lookup through DocumentFS must
            // return the very same instances, not copies.
            Assert.Same(sandbox.GetDirectory("word"), DocumentFS.GetDirectory("/" + id + "/word"));
            Assert.Same(file, DocumentFS.GetFile("/" + id + "/word/media/image1.png"));
            Assert.True(DocumentFS.Exists("/" + id + "/word/media"));
            // GetXmlPath is relative to the sandbox root and has no leading slash.
            Assert.Equal("word/media/image1.png", file.GetXmlPath());
            // From word/_rels the file is reached by going up to word and then down into media,
            // giving ../media/image1.png.
            Assert.Equal("../media/image1.png", Directory.Combine(file, rels));
            // The reverse direction: a relative target is resolved against the directory back to a
            // sandbox-rooted path.
            Assert.Equal("word/media/image1.png", Directory.Combine(rels, "../media/image1.png"));
            // A sibling directory whose name starts like the file's.
            Assert.Equal("../image1.png", Directory.Combine(file, sandbox.CreateDirectory("word/media/image")));
            // A second file at a path already taken is expected to throw OpenXmlException.
            Assert.Throws<OpenXmlException>(() => sandbox.CreateFile("word/media/image1.png", null));

            // Removing a missing file reports false instead of throwing, while GetFile on a
            // missing path throws the project's own FileNotFoundException aliased above.
            Assert.False(sandbox.RemoveFile("word/media/nothere.png"));
            Assert.True(sandbox.RemoveFile("word/media/image1.png"));
            Assert.False(sandbox.ExistsFile("word/media/image1.png"));
            Assert.Throws<FileNotFoundException>(() => sandbox.GetFile("word/media/image1.png"));
            // A moved directory keeps its files.
            sandbox.CreateFile("word/media/image2.png", null);
            // After Move, files are found under the new path and their GetXmlPath reflects it.
            Assert.True(DocumentFS.Move("/" + id + "/word/media", "/" + id + "/word/pictures"));
            Assert.Equal("word/pictures/image2.png", sandbox.GetFile("word/pictures/image2.png").GetXmlPath());
            Assert.False(sandbox.ExistsDirectory("word/media"));
            Assert.True(sandbox.RemoveDirectory("word/pictures"));
            // A second removal of the same directory reports false.
            Assert.False(sandbox.RemoveDirectory("word/pictures"));
        }

        [Fact]
        public void ContentTypesAndRelationshipsRoundTrip()
        {
            var id = DocumentFS.CreateSandbox();
            Directory sandbox = DocumentFS.GetSandbox(id);
            var doc = sandbox.CreateFile("word/document.xml", null);
            var style = sandbox.CreateFile("word/styles.xml", null);

            var types = new ContentTypeManager();
            types.CreateDefault(ContentType.Rels, ExtensionType.Rels);
            // Overrides are keyed by part name, which carries a leading slash, unlike GetXmlPath.
            types.CreateOverride(ContentType.OfficeWord, doc);
            var readTypes = new ContentTypeManager();
            readTypes.Deserialize(new MemoryStream(types.Serialize()));
            Assert.Equal("rels", readTypes.Defaults.Single().Extension);
            Assert.Equal("/word/document.xml", readTypes.Overrides.Single().PartName);
            // The stored content type is the text from the enum's GetDescription, not the enum
            // name.
            Assert.Equal(ContentType.OfficeWord.GetDescription(), readTypes.Overrides.Single().ContentType);

            var rels = new RelationshipManager();
            // Relationship numbers start at 1 and rise by one with each call.
            Assert.Equal(1, rels.CreateRelationship(RelationshipURI.OfficeDocument, doc));
            // The optional directory makes the target relative to word, so the style target is
            // written as styles.xml while the document keeps word/document.xml.
            Assert.Equal(2, rels.CreateRelationship(RelationshipURI.Style, style, sandbox.GetDirectory("word")));
            var xml = XDocument.Load(new MemoryStream(rels.Serialize()));
            XNamespace ns = "http://schemas.openxmlformats.org/package/2006/relationships";
            Assert.Equal(new[] { "word/document.xml", "styles.xml" }, xml.Root.Elements(ns + "Relationship").Select(e => (string)e.Attribute("Target")));

            // A loaded part replaces what was there and numbering goes on after its highest id.
            var loaded = new RelationshipManager();
            loaded.CreateRelationship(RelationshipURI.Chart, doc);
            // Deserialize discards the Chart relationship created above, so only rId1 and rId2
            // remain.
            loaded.Deserialize(new MemoryStream(rels.Serialize()));
            Assert.Equal(new[] { "rId1", "rId2" }, loaded.RelationshipTags.Select(t => t.Id));
            // Numbering continues after the highest loaded id: 2 + 1 gives 3, which
            // GetRelationshipId formats as rId3.
            Assert.Equal("rId3", RelationshipManager.GetRelationshipId(loaded.CreateRelationship(RelationshipURI.Image, style)));
        }

        [Fact]
        public void ElementsAttributesAndListsRoundTrip()
        {
            var part = new TestPart
            {
                Name = "p",
                Flag = new NullableValue<bool>(true),
                Wrapped = new XmlList<TestItem> { new TestItem { Value = 1 }, new TestItem { Value = 2 } },
                Others = new XmlList<OtherItem> { new OtherItem(), new OtherItem { On = true } },
                Text = new SimpleText(" a b ") { Space = "preserve" }
            };
            string xml = Write(part);
            // The name attribute and the flag element come before this fragment, so Contains
            // checks only the list and text part of the order.
            Assert.Contains("<items><item val=\"1\" /><item val=\"2\" /></items><other /><other on=\"1\" /><t", xml);

            var back = Read(xml);
            Assert.Equal("p", back.Name);
            Assert.True(back.Flag.Value);
            Assert.Equal(new[] { 1, 2 }, back.Wrapped.Select(i => i.Value));
            // Compact XML: an empty element does not hide the sibling after it.
            Assert.Equal(new bool?[] { null, true }, back.Others.Select(i => i.On));
            // Leading and trailing spaces of " a b " must survive the round trip along with the
            // preserve setting.
            Assert.Equal(" a b ", back.Text.Value);
            Assert.Equal("preserve", back.Text.Space);

            // Indented XML; what lies inside an unknown element is read into nothing.
            back = Read("<part xmlns=\"urn:t\">\n  <items>\n    <item val=\"1\"/>\n    <skip><item val=\"8\"/></skip>\n    <item val=\"2\"/>\n  </items>\n"
                + "  <unknown><t>inner</t></unknown>\n  <t>outer</t>\n</part>");
            // The item with val 8 sits inside an unknown <skip> element, so it must not be added
            // to the list.
            Assert.Equal(new[] { 1, 2 }, back.Wrapped.Select(i => i.Value));
            // The <t> nested in <unknown> is skipped, so Text takes the outer value.
            Assert.Equal("outer", back.Text.Value);
        }

        [Fact]
        public void EventListHandlerCancelsChange()
        {
            var list = new XmlList<TestItem>();
            // The handler cancels only Add events whose items include a negative value; for any
            // other event type, Sort included, it sets Canceled to false.
            list.Changing += (sender, args) => args.Canceled = args.Type == ListEventType.Add && args.Objects.Any(i => i.Value < 0);
            list.Add(new TestItem { Value = 1 });
            // This Add is canceled, so the list keeps only the item with value 1 and the Sort
            // below runs over that single item.
            list.Add(new TestItem { Value = -1 });
            list.Sort((a, b) => a.Value.CompareTo(b.Value));
            Assert.Equal(new[] { 1 }, list.Select(i => i.Value));
        }
    }
}
