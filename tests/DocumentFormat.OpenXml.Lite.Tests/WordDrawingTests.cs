/*
 * Tests floating drawings in word-processing documents: a picture and a chart in anchored
 * paragraphs are saved, their XML and package relationships are checked, and the document is
 * reopened so the drawings resolve back to image bytes and chart data. Floating builds an anchor
 * paragraph and Anchor finds it again. Save, Part, Replace and ReadEntry work on the saved zip
 * with leaveOpen, so one stream can be read, rewritten and reopened in turn; Save and Part are
 * also shared with the embedding tests. The last tests cover parts added after reopening, the
 * positionV element name and graphic data of an unknown kind.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using Xunit;
using Chart = DocumentFormat.OpenXml.Lite.DrawingML.Chart.Chart;
using Extent = DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing.Extent;
using Paragraph = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base.Paragraph;
using Run = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base.Run;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class WordDrawingTests
    {
        /// <summary>
        /// Namespaces for finding elements and attributes in the saved parts. WPG serves only to
        /// build the unknown group graphic in the last test.
        /// </summary>
        static readonly XNamespace WP = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing";
        static readonly XNamespace A = "http://schemas.openxmlformats.org/drawingml/2006/main";
        static readonly XNamespace PIC = "http://schemas.openxmlformats.org/drawingml/2006/picture";
        static readonly XNamespace C = "http://schemas.openxmlformats.org/drawingml/2006/chart";
        static readonly XNamespace R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        static readonly XNamespace WPG = "http://schemas.microsoft.com/office/word/2010/wordprocessingGroup";

        /// <summary>A 2x2 RGB PNG: red, green, blue and yellow pixels.</summary>
        static readonly byte[] Png =
        {
            0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00, 0x00, 0x00, 0x0D, 0x49, 0x48, 0x44, 0x52,
            0x00, 0x00, 0x00, 0x02, 0x00, 0x00, 0x00, 0x02, 0x08, 0x02, 0x00, 0x00, 0x00, 0xFD, 0xD4, 0x9A,
            0x73, 0x00, 0x00, 0x00, 0x15, 0x49, 0x44, 0x41, 0x54, 0x78, 0xDA, 0x63, 0xF8, 0xCF, 0xC0, 0xC0,
            0xD0, 0x00, 0xC4, 0x0C, 0xFF, 0xFF, 0x9F, 0x60, 0x00, 0x00, 0x1A, 0x0A, 0x04, 0x46, 0x5F, 0xFD,
            0xD9, 0x38, 0x00, 0x00, 0x00, 0x00, 0x49, 0x45, 0x4E, 0x44, 0xAE, 0x42, 0x60, 0x82,
        };

        /// <summary>
        /// A paragraph whose run holds a floating drawing, centred in the column and 1 mm below the
        /// paragraph top, with text above and below it, showing element in graphicData of the given uri.
        /// </summary>
        static Paragraph Floating(uint id, long cx, long cy, string uri, object element)
        {
            // 36000 EMUs is the 1 mm offset, at 36000 EMUs per millimetre. RelativeHeight reuses
            // the id, so each drawing built here gets its own stacking value. cx goes to
            // ExtentLength and cy to ExtentWidth.
            var anchor = new DrawingAnchor
            {
                DistanceOnTop = 0, DistanceOnBottom = 0, DistanceOnLeft = 114300, DistanceOnRight = 114300,
                SimplePosition = false, RelativeHeight = id, LayoutInCell = true, AllowOverlap = true,
                Position = new SimplePosition(),
                HorizontalPositioning = new HorizontalPositioning { RelativeFrom = ST_RelFromH.column, Element = new HorizontalAlign { Value = ST_Align.center } },
                VerticalPosition = new VerticalPositioning { RelativeFrom = ST_RelFromV.paragraph, Element = new PositionOffset { Value = 36000 } },
                Extents = new Extent { ExtentLength = cx, ExtentWidth = cy },
                EffectExtents = new EffectExtent(),
                WrapType = new WrapTopAndBottom(),
                Properties = new DrawingObjectProperties { Id = id, Name = "Drawing " + id },
                GraphicProperties = new GraphicFrameProperties(),
                Graphic = new Graphic { Data = new GraphicData { Uri = uri, DrawingElement = element } },
            };
            // The drawing sits alone in the paragraph's only run, which Anchor relies on when it
            // takes Runs[0].
            var run = new Run();
            run.Elements.Add(new Drawing { Anchor = anchor });
            var p = new Paragraph();
            p.Runs.Add(run);
            return p;
        }

        /// <summary>
        /// Expects a drawing in the first run of the paragraph at that index; Single throws if that
        /// run holds none or several.
        /// </summary>
        static DrawingAnchor Anchor(Document doc, int paragraph)
        {
            return doc.Body.Paragraphs[paragraph].Runs[0].Elements.OfType<Drawing>().Single().Anchor;
        }

        /// <summary>
        /// Rewound so the caller can read or reopen the package right away.
        /// </summary>
        internal static MemoryStream Save(Document doc)
        {
            var stream = new MemoryStream();
            doc.Save(stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// leaveOpen keeps the package stream alive after the entry is read, so one saved stream
        /// can be inspected several times before it is reopened.
        /// </summary>
        internal static XDocument Part(Stream package, string name)
        {
            using (var zip = new ZipArchive(package, ZipArchiveMode.Read, true))
            using (var s = zip.GetEntry(name).Open())
                return XDocument.Load(s);
        }

        /// <summary>Writes xml over the part of that name, as another writer would have left it.</summary>
        internal static void Replace(Stream package, string name, XDocument xml)
        {
            // Deleting before CreateEntry leaves one entry of that name; the stream is then
            // rewound so it can be opened.
            using (var zip = new ZipArchive(package, ZipArchiveMode.Update, true))
            {
                zip.GetEntry(name).Delete();
                using (var s = zip.CreateEntry(name).Open())
                    xml.Save(s);
            }
            package.Position = 0;
        }

        /// <summary>
        /// Returns an entry's raw bytes, so the stored image can be compared byte for byte with the
        /// input.
        /// </summary>
        static byte[] ReadEntry(Stream package, string name)
        {
            using (var zip = new ZipArchive(package, ZipArchiveMode.Read, true))
            using (var s = zip.GetEntry(name).Open())
            using (var m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }

        /// <summary>Builds the document of jobs 7 and 8: a PNG picture, then a bar chart.</summary>
        static Document PictureAndChart(out string imageId, out string chartId)
        {
            Document doc = DocumentManager.Instance.CreateWordDocument();
            doc.Body.Paragraphs.Add(new Paragraph());
            doc.Body.Paragraphs[0].Runs.Add(new Run("A picture and a chart."));
            // The image part is created first, and its relationship id becomes the blip's embed
            // reference that links the pic element to the image part.
            imageId = doc.CreatePictureElementFor(doc, new Image(Png, ImageType.PNG));
            var picture = new Picture
            {
                NonVisualProperties = new PictureNonVisualProperties { Properties = new NonVisualProperties { Id = 0, Name = "image1.png" } },
                BlipFill = new BlipFill { Blip = new Blip { EmbeddedPictureReference = imageId }, Element = new Stretch { FillRectangle = new Rectangle() } },
                ShapeProperties = new ShapeProperties
                {
                    Transform = new Transform2d { Offset = new Offset(), Extent = new DrawingML.Shape.Extent { ExtentLength = 1800000, ExtentWidth = 1800000 } },
                    Geometry = new PresetGeometry { ShapeType = ST_ShapeType.rect },
                },
            };
            // Paragraph order fixes the indices the tests use: 0 is the text, 1 the picture and 2
            // the chart.
            doc.Body.Paragraphs.Add(Floating(1, 1800000, 1800000, PIC.NamespaceName, picture));
            // The chart part is added to the package, and the Chart element in graphicData only
            // references it by relationship id.
            chartId = doc.CreateChartElement(DrawingMLTests.BarChartSpace());
            doc.Body.Paragraphs.Add(Floating(2, 5400000, 3200000, C.NamespaceName, new Chart { RelationshipId = chartId }));
            return doc;
        }

        [Fact]
        public void Job7_PictureIsStoredShownAndReadBack()
        {
            Document doc = PictureAndChart(out string imageId, out _);
            var stream = Save(doc);

            var anchor = Part(stream, "word/document.xml").Root.Descendants(WP + "anchor").First();
            // The anchor's children must come out in schema order, with the wrap element between
            // effectExtent and docPr.
            Assert.Equal(new[] { "simplePos", "positionH", "positionV", "extent", "effectExtent", "wrapTopAndBottom", "docPr", "cNvGraphicFramePr", "graphic" },
                anchor.Elements().Select(e => e.Name.LocalName));
            // SimplePosition false is written as 0.
            Assert.Equal("0", anchor.Attribute("simplePos").Value);
            var data = anchor.Element(A + "graphic").Element(A + "graphicData");
            Assert.Equal(PIC.NamespaceName, data.Attribute("uri").Value);
            var pic = data.Element(PIC + "pic");
            Assert.Equal(new[] { "nvPicPr", "blipFill", "spPr" }, pic.Elements().Select(e => e.Name.LocalName));
            Assert.Equal(imageId, pic.Element(PIC + "blipFill").Element(A + "blip").Attribute(R + "embed").Value);
            // The target is relative to the word folder, so media/image1.png names the entry
            // word/media/image1.png.
            var rel = Part(stream, "word/_rels/document.xml.rels").Root.Elements().Single(e => e.Attribute("Id").Value == imageId);
            Assert.Equal("media/image1.png", rel.Attribute("Target").Value);
            var types = Part(stream, "[Content_Types].xml").Root.Elements().Where(e => e.Attribute("Extension")?.Value == "png");
            Assert.Equal("image/png", types.Single().Attribute("ContentType").Value);

            Document read = DocumentManager.Instance.OpenWordDocument(stream);
            var shown = (Picture)Anchor(read, 1).Graphic.Data.DrawingElement;
            Assert.Equal(1800000, shown.ShapeProperties.Transform.Extent.ExtentLength);
            Assert.Equal(36000, ((PositionOffset)Anchor(read, 1).VerticalPosition.Element).Value);
            // FindElementFor resolves the embed id to the loaded image. Its bytes must equal the
            // input, and saving again must write them unchanged.
            var image = read.FindElementFor<Image>(read, shown.BlipFill.Blip.EmbeddedPictureReference);
            Assert.Equal(Png, image.Serialize());
            Assert.Equal(Png, ReadEntry(Save(read), "word/media/image1.png"));
        }

        [Fact]
        public void Job8_ChartIsStoredShownAndReadBack()
        {
            Document doc = PictureAndChart(out _, out string chartId);
            var stream = Save(doc);

            // Last picks the chart, since the picture's graphicData comes first in document order.
            var data = Part(stream, "word/document.xml").Root.Descendants(A + "graphicData").Last();
            Assert.Equal(C.NamespaceName, data.Attribute("uri").Value);
            Assert.Equal(chartId, data.Element(C + "chart").Attribute(R + "id").Value);
            var rel = Part(stream, "word/_rels/document.xml.rels").Root.Elements().Single(e => e.Attribute("Id").Value == chartId);
            Assert.Equal("charts/chart1.xml", rel.Attribute("Target").Value);

            Document read = DocumentManager.Instance.OpenWordDocument(stream);
            var shown = (Chart)Anchor(read, 2).Graphic.Data.DrawingElement;
            var chartSpace = read.FindElementFor<ChartSpace>(read, shown.RelationshipId);
            var bar = (BarChart)chartSpace.Chart.PlotArea.Charts.Single();
            // The expected values are those built by BarChartSpace for its second series, read
            // back as literal points.
            Assert.Equal(new[] { "4", "5", "6.25" }, ((NumberLiteral)bar.Series[1].Values.Val).Points.Select(p => p.Value.Value));
            Assert.Equal("Q3", ((StringLiteral)bar.Series[1].Categories.Element).Points[2].Value.Value);
            Assert.Equal("chartSpace", Part(Save(read), "word/charts/chart1.xml").Root.Name.LocalName);
        }

        [Fact]
        public void PartsAddedAfterOpeningFollowTheLoadedOnes()
        {
            // Adds parts to a reopened document, so numbering must continue after the loaded parts
            // instead of reusing 1.
            Document read = DocumentManager.Instance.OpenWordDocument(Save(PictureAndChart(out _, out _)));
            string imageId = read.CreatePictureElementFor(read, new Image(Png, ImageType.PNG));
            string chartId = read.CreateChartElement(DrawingMLTests.BarChartSpace());
            var stream = Save(read);

            var rels = Part(stream, "word/_rels/document.xml.rels").Root.Elements().ToDictionary(e => e.Attribute("Id").Value, e => e.Attribute("Target").Value);
            // The assertion expects the relationships in the order their parts were added: the two
            // loaded parts first, then the new ones.
            Assert.Equal(new[] { "media/image1.png", "charts/chart1.xml", "media/image2.png", "charts/chart2.xml" }, rels.Values);
            Assert.Equal("media/image2.png", rels[imageId]);
            Assert.Equal("charts/chart2.xml", rels[chartId]);
            // One Default per extension: a second png must not add a second one.
            Assert.Single(Part(stream, "[Content_Types].xml").Root.Elements(), e => e.Attribute("Extension")?.Value == "png");
        }

        [Fact]
        public void VerticalPositionIsWrittenAndReadUnderItsOwnName()
        {
            // The type is serialized on its own to check that its root is positionV in the wp
            // namespace, and that reading it back restores the relative-from value and the offset.
            var serializer = new XmlSerializer(typeof(VerticalPositioning));
            var xml = new StringWriter();
            serializer.Serialize(xml, new VerticalPositioning { RelativeFrom = ST_RelFromV.paragraph, Element = new PositionOffset { Value = 36000 } });

            Assert.Equal(WP + "positionV", XElement.Parse(xml.ToString()).Name);
            var read = (VerticalPositioning)serializer.Deserialize(new StringReader(xml.ToString()));
            Assert.Equal(ST_RelFromV.paragraph, read.RelativeFrom);
            Assert.Equal(36000, ((PositionOffset)read.Element).Value);
        }

        [Fact]
        public void GraphicOfAnUnknownKindIsSkippedWhole()
        {
            Document doc = DocumentManager.Instance.CreateWordDocument();
            string chartId = doc.CreateChartElement(DrawingMLTests.BarChartSpace());
            doc.Body.Paragraphs.Add(Floating(1, 5400000, 3200000, C.NamespaceName, new Chart { RelationshipId = chartId }));
            var stream = Save(doc);
            // Word keeps a chart in a group of shapes inside a graphic frame of the group.
            var xml = Part(stream, "word/document.xml");
            var data = xml.Descendants(A + "graphicData").Single();
            // A copy of the original graphicData is nested inside a group, and the outer element
            // is given the group uri, so its content is a kind the reader does not model.
            data.ReplaceNodes(new XElement(WPG + "wgp", new XElement(WPG + "graphicFrame", new XElement(A + "graphic", new XElement(data)))));
            data.SetAttributeValue("uri", WPG.NamespaceName);
            Replace(stream, "word/document.xml", xml);
            // Read alone, the graphicData leaves the reader on its own end tag, past the group.
            var reader = data.CreateReader();
            reader.MoveToContent();
            // ReadXml is called directly on a fresh GraphicData to see where it leaves the reader.
            new GraphicData().ReadXml(reader);
            Assert.Equal(XmlNodeType.EndElement, reader.NodeType);
            Assert.Equal("graphicData", reader.LocalName);

            Document opened = DocumentManager.Instance.OpenWordDocument(stream);
            var read = Anchor(opened, 0).Graphic.Data;
            Assert.Equal(WPG.NamespaceName, read.Uri);
            // The uri is kept, but no drawing element is created for the unknown content.
            Assert.Null(read.DrawingElement);
            // Saved again, the graphicData is left empty, and opens as such.
            read = Anchor(DocumentManager.Instance.OpenWordDocument(Save(opened)), 0).Graphic.Data;
            Assert.Equal(WPG.NamespaceName, read.Uri);
            Assert.Null(read.DrawingElement);
        }
    }
}
