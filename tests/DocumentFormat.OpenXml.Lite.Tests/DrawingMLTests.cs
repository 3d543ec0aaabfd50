/*
 * Tests DrawingML charts and shapes by round trip. A chart space is serialized once; the bytes are
 * then parsed with LINQ to XML to check element names and order, and read back through Deserialize
 * to check values. Shapes take the same route through WriteXml and ReadXml under a hand-written
 * a:sp root. BarChartSpace, Series, Labels, Numbers, RichText, Solid and NewShape build shared
 * inputs that each test alters before its round trip. One test reads a fixed part string without
 * writing anything.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using Xunit;
using ChartPoint = DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements.Point;
using ChartText = DocumentFormat.OpenXml.Lite.DrawingML.Chart.Text;
using Path = DocumentFormat.OpenXml.Lite.DrawingML.Shape.Path;
using ShapePoint = DocumentFormat.OpenXml.Lite.DrawingML.Shape.Point;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class DrawingMLTests
    {
        /// <summary>
        /// Chart elements use the chart namespace, while fills, text, lines and shapes use the
        /// DrawingML main namespace in A.
        /// </summary>
        static readonly XNamespace C = "http://schemas.openxmlformats.org/drawingml/2006/chart";
        static readonly XNamespace A = "http://schemas.openxmlformats.org/drawingml/2006/main";

        /// <summary>
        /// Builds a literal whose ptCount equals the number of labels and whose points are indexed
        /// from 0; Labels("Q1", "Q2", "Q3") gives ptCount 3 and points 0, 1 and 2.
        /// </summary>
        static StringLiteral Labels(params string[] labels)
        {
            var lit = new StringLiteral { PointCount = new RequiredValue<uint>((uint)labels.Length) };
            for (int i = 0; i < labels.Length; i++)
                lit.Points.Add(new ChartPoint { Index = (uint)i, Value = new SimpleText(labels[i]) });
            return lit;
        }

        static NumberLiteral Numbers(params double[] values)
        {
            var lit = new NumberLiteral { PointCount = new RequiredValue<uint>((uint)values.Length) };
            for (int i = 0; i < values.Length; i++)
                lit.Points.Add(new ChartPoint { Index = (uint)i, Value = new SimpleText(values[i].ToString(System.Globalization.CultureInfo.InvariantCulture)) });
            return lit;
        }

        static BarSeries Series(uint index, string name, params double[] values)
        {
            // Index and order both take the series number, and every series shares the same three
            // category labels.
            return new BarSeries
            {
                Index = new RequiredValue<uint>(index),
                Order = new RequiredValue<uint>(index),
                Text = new ChartText { Value = new SimpleText(name) },
                Categories = new XValue { Element = Labels("Q1", "Q2", "Q3") },
                Values = new Value { Val = Numbers(values) },
            };
        }

        /// <summary>
        /// The chart a caller builds: a title, a clustered bar chart with two series, a category
        /// and a value axis that cross each other, and a legend.
        /// </summary>
        internal static ChartSpace BarChartSpace()
        {
            // The two axis ids must equal the AxisId values of the category axis (10) and the
            // value axis (20) added below, and each axis names the other in CrossAxesId.
            var bar = new BarChart
            {
                Direction = new NullableValue<ST_BarDir>(ST_BarDir.col),
                Grouping = new NullableValue<ST_BarGrouping>(ST_BarGrouping.clustered),
                Axis1Id = new RequiredValue<uint>(10),
                Axis2Id = new RequiredValue<uint>(20),
            };
            bar.Series.Add(Series(0, "North", 1, 2.5, 3));
            bar.Series.Add(Series(1, "South", 4, 5, 6.25));
            // The empty Layout is still written, and the schema-order test expects it first in
            // plotArea.
            var plot = new PlotArea { Layout = new Layout() };
            plot.Charts.Add(bar);
            plot.Axes.Add(new CategoryAxis
            {
                AxisId = new RequiredValue<uint>(10),
                Scaling = new Scaling { Orientation = new NullableValue<ST_Orientation>(ST_Orientation.minMax) },
                AxisPosition = new RequiredValue<ST_AxPos>(ST_AxPos.b),
                CrossAxesId = new RequiredValue<uint>(20),
            });
            plot.Axes.Add(new ValueAxis
            {
                AxisId = new RequiredValue<uint>(20),
                Scaling = new Scaling { Orientation = new NullableValue<ST_Orientation>(ST_Orientation.minMax) },
                AxisPosition = new RequiredValue<ST_AxPos>(ST_AxPos.l),
                CrossAxesId = new RequiredValue<uint>(10),
                CrossBetween = new RequiredValue<ST_CrossBetween>(ST_CrossBetween.between),
            });
            return new ChartSpace
            {
                Chart = new Chart
                {
                    Title = new Title { Text = new ChartText { RichText = RichText("Sales") }, Overlay = new NullableValue<bool>(false) },
                    PlotArea = plot,
                    Legend = new Legend { Position = new NullableValue<ST_LegendPos>(ST_LegendPos.r) },
                    PlotVisibleOnly = new NullableValue<bool>(true),
                },
            };
        }

        /// <summary>
        /// BodyProperties is always set because tests reach into it afterwards, for example to set
        /// Body3d, which would fail on a null.
        /// </summary>
        static TextProperties RichText(string text, RunProperties properties = null)
        {
            var paragraph = new Paragraph();
            paragraph.Elements.Add(new Run { RunProperties = properties, Text = new SimpleText(text) });
            var rich = new TextProperties { BodyProperties = new BodyProperties() };
            rich.Paragraphs.Add(paragraph);
            return rich;
        }

        /// <summary>
        /// The same bytes feed both readers; each gets its own MemoryStream because reading
        /// consumes the stream's position.
        /// </summary>
        static ChartSpace RoundTrip(ChartSpace chartSpace, out XDocument xml)
        {
            var bytes = chartSpace.Serialize();
            xml = XDocument.Load(new MemoryStream(bytes));
            var read = new ChartSpace();
            read.Deserialize(new MemoryStream(bytes));
            return read;
        }

        [Fact]
        public void BarChartIsWrittenInSchemaOrderAndReadBack()
        {
            var chartSpace = BarChartSpace();
            // A back wall is added so the test can check that it is written between title and
            // plotArea.
            chartSpace.Chart.BackWall = new Wall();
            var written = (BarChart)chartSpace.Chart.PlotArea.Charts.Single();
            written.Overlap = new NullableValue<int>(-20);
            written.SeriesLines = new Xml.XmlList<LineBar> { new LineBar() };
            var read = RoundTrip(chartSpace, out var xml);

            var chart = xml.Root.Element(C + "chart");
            // The order follows the schema, not the order of assignment: BackWall is set after
            // construction yet comes second.
            Assert.Equal(new[] { "title", "backWall", "plotArea", "legend", "plotVisOnly" }, chart.Elements().Select(e => e.Name.LocalName));
            var plot = chart.Element(C + "plotArea");
            Assert.Equal(new[] { "layout", "barChart", "catAx", "valAx" }, plot.Elements().Select(e => e.Name.LocalName));
            // Series come before overlap and serLines, and both axId elements come last, whatever
            // order the properties were set in.
            Assert.Equal(new[] { "barDir", "grouping", "ser", "ser", "overlap", "serLines", "axId", "axId" }, plot.Element(C + "barChart").Elements().Select(e => e.Name.LocalName));
            // Each series writes idx, order, tx, cat and val in that order.
            Assert.Equal(new[] { "idx", "order", "tx", "cat", "val" }, plot.Descendants(C + "ser").First().Elements().Select(e => e.Name.LocalName));

            var bar = (BarChart)read.Chart.PlotArea.Charts.Single();
            Assert.Equal(ST_BarDir.col, bar.Direction.Value);
            Assert.Equal(new uint[] { 10, 20 }, new[] { bar.Axis1Id.Value, bar.Axis2Id.Value });
            Assert.Equal(-20, bar.Overlap.Value);
            Assert.Single(bar.SeriesLines);
            Assert.Equal(2, bar.Series.Count);
            var south = bar.Series[1];
            Assert.Equal("South", south.Text.Value.Value);
            Assert.Equal(new[] { "Q1", "Q2", "Q3" }, ((StringLiteral)south.Categories.Element).Points.Select(p => p.Value.Value));
            // The values come back as the exact strings Numbers wrote, so 6.25 stays "6.25".
            Assert.Equal(new[] { "4", "5", "6.25" }, ((NumberLiteral)south.Values.Val).Points.Select(p => p.Value.Value));
            var axes = read.Chart.PlotArea.Axes;
            // Each axis still names the other after reading, keeping the 10/20 pairing.
            Assert.Equal(20u, ((CategoryAxis)axes[0]).CrossAxesId.Value);
            Assert.Equal(10u, ((ValueAxis)axes[1]).CrossAxesId.Value);
            Assert.Equal(ST_LegendPos.r, read.Chart.Legend.Position.Value);
            Assert.Equal("Sales", ((Run)read.Chart.Title.Text.RichText.Paragraphs.Single().Elements.Single()).Text.Value);
        }

        static SolidFill Solid(string hex)
        {
            // Writes a solidFill holding an srgbClr whose val attribute is the given hex text.
            return new SolidFill { ColorElement = new RbgColorHexVariant { Value = hex } };
        }

        [Fact]
        public void SeriesFillLineAndRichTitleAreWrittenAndReadBack()
        {
            var chartSpace = BarChartSpace();
            var series = ((BarChart)chartSpace.Chart.PlotArea.Charts[0]).Series[0];
            series.ShapeProperties = new ShapeProperties { Fill = Solid("4472C4"), Line = new Line { Width = 12700, LineFillProperty = Solid("1F3864") } };
            var stops = new GradientStopList();
            stops.GradientStops.Add(new GradientStop { Position = 0, ColorElement = new RbgColorHexVariant { Value = "FFFFFF" } });
            // The second stop uses a scheme colour instead of an RGB one, so the gradient mixes
            // both colour element kinds.
            stops.GradientStops.Add(new GradientStop { Position = 100000, ColorElement = new SchemeColorModel { ColorValue = ST_SchemeColorVal.accent2 } });
            ((BarChart)chartSpace.Chart.PlotArea.Charts[0]).Series[1].ShapeProperties = new ShapeProperties
            {
                Fill = new GradientFill { GradientStopList = stops, ShadeProperty = new LinearGradientFill { Angle = 5400000 } },
            };
            // Size and bold are expected as attributes of rPr, while the fill and the latin font
            // are its only child elements.
            chartSpace.Chart.Title.Text.RichText = RichText("Sales", new RunProperties
            {
                FontSize = 1800,
                Bold = true,
                FillProperties = Solid("C00000"),
                LatinFont = new Font { Typeface = "Arial" },
            });

            var read = RoundTrip(chartSpace, out var xml);

            var spPr = xml.Descendants(C + "ser").First().Element(C + "spPr");
            // Inside spPr the fill must come before the line.
            Assert.Equal(new[] { "solidFill", "ln" }, spPr.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("4472C4", spPr.Element(A + "solidFill").Element(A + "srgbClr").Attribute("val").Value);
            var rPr = xml.Descendants(A + "rPr").Single();
            Assert.Equal(new[] { "solidFill", "latin" }, rPr.Elements().Select(e => e.Name.LocalName));

            var shape = ((BarChart)read.Chart.PlotArea.Charts[0]).Series[0].ShapeProperties;
            Assert.Equal("4472C4", ((RbgColorHexVariant)((SolidFill)shape.Fill).ColorElement).Value);
            Assert.Equal(12700, shape.Line.Width);
            Assert.Equal("1F3864", ((RbgColorHexVariant)((SolidFill)shape.Line.LineFillProperty).ColorElement).Value);
            var gradient = (GradientFill)((BarChart)read.Chart.PlotArea.Charts[0]).Series[1].ShapeProperties.Fill;
            Assert.Equal(new[] { 0, 100000 }, gradient.GradientStopList.GradientStops.Select(g => g.Position));
            Assert.Equal(ST_SchemeColorVal.accent2, ((SchemeColorModel)gradient.GradientStopList.GradientStops[1].ColorElement).ColorValue);
            Assert.Equal(5400000, ((LinearGradientFill)gradient.ShadeProperty).Angle);
            var run = (Run)read.Chart.Title.Text.RichText.Paragraphs[0].Elements[0];
            Assert.Equal(1800, run.RunProperties.FontSize);
            Assert.True(run.RunProperties.Bold);
            Assert.Equal("C00000", ((RbgColorHexVariant)((SolidFill)run.RunProperties.FillProperties).ColorElement).Value);
            Assert.Equal("Arial", run.RunProperties.LatinFont.Typeface);
        }

        /// <summary>
        /// Writes the shape's content under a hand-made a:sp root. The writer is disposed before
        /// ms.ToArray so the buffer is complete. XElement.Load reads a copy of the bytes, but the
        /// XmlReader reads ms itself, which is why its position is reset to 0 first.
        /// </summary>
        static Shape RoundTrip(Shape shape, out XElement xml)
        {
            var ms = new MemoryStream();
            using (var writer = XmlWriter.Create(ms))
            {
                writer.WriteStartElement("a", "sp", A.NamespaceName);
                shape.WriteXml(writer);
                writer.WriteEndElement();
            }
            ms.Position = 0;
            xml = XElement.Load(new MemoryStream(ms.ToArray()));
            var read = new Shape();
            using (var reader = XmlReader.Create(ms))
            {
                reader.MoveToContent();
                read.ReadXml(reader);
            }
            return read;
        }

        /// <summary>
        /// Every shape built here has id 2, name Box, the same transform and a green solid fill;
        /// only the geometry is passed in.
        /// </summary>
        static Shape NewShape(IGeometry geometry)
        {
            return new Shape
            {
                NonVisualProperties = new NonVisualShapeProperties { Properties = new NonVisualProperties { Id = 2, Name = "Box" } },
                Properties = new ShapeProperties
                {
                    Transform = new Transform2d { Offset = new Offset { X = 100, Y = 200 }, Extent = new Extent { ExtentLength = 3000, ExtentWidth = 4000 } },
                    Geometry = geometry,
                    Fill = Solid("00B050"),
                },
            };
        }

        [Fact]
        public void ShapesWithPresetAndCustomGeometryAreWrittenAndReadBack()
        {
            // An empty AdjustValues list is supplied with the preset geometry.
            var shape = NewShape(new PresetGeometry { ShapeType = ST_ShapeType.roundRect, AdjustValues = new AdjustValueList() });
            var effects = new EffectList();
            effects.Effects.Add(new OuterShadow { BlurRadius = 40000, ColorElement = new PresetColor { ColorValue = ST_PresetColorVal.black } });
            shape.Properties.Effect = effects;
            var preset = RoundTrip(shape, out var presetXml);
            Assert.Equal(new[] { "nvSpPr", "spPr" }, presetXml.Elements().Select(e => e.Name.LocalName));
            // The order expected inside spPr is transform, geometry, fill, then effects.
            Assert.Equal(new[] { "xfrm", "prstGeom", "solidFill", "effectLst" }, presetXml.Element(A + "spPr").Elements().Select(e => e.Name.LocalName));
            // A PresetColor inside the shadow is written as prstClr, the shadow's only child.
            Assert.Equal(A + "prstClr", presetXml.Descendants(A + "outerShdw").Single().Elements().Single().Name);
            Assert.Equal("roundRect", presetXml.Descendants(A + "prstGeom").Single().Attribute("prst").Value);
            Assert.Equal(ST_ShapeType.roundRect, ((PresetGeometry)preset.Properties.Geometry).ShapeType);
            Assert.Equal("Box", preset.NonVisualProperties.Properties.Name);
            Assert.Equal(4000, preset.Properties.Transform.Extent.ExtentWidth);
            var shadow = (OuterShadow)((EffectList)preset.Properties.Effect).Effects.Single();
            Assert.Equal(40000, shadow.BlurRadius);
            Assert.Equal(ST_PresetColorVal.black, ((PresetColor)shadow.ColorElement).ColorValue);

            // An effect container that holds a container is read without taking itself for its item.
            var dag = new EffectDag { Type = "sib" };
            // A Container nested in an EffectDag must be read as the DAG's single element rather
            // than being mistaken for the DAG itself.
            dag.Elements.Add(new Container());
            shape.Properties.Effect = dag;
            Assert.IsType<Container>(((EffectDag)RoundTrip(shape, out _).Properties.Effect).Elements.Single());

            var custom = new CustomGeometry();
            // A 100 by 100 path tracing a triangle: move to (0,0), lines to (100,50) and (0,100),
            // then close. Coordinates are held as strings.
            var path = new Path { PathWidth = 100, PathHeight = 100 };
            path.Elements.Add(new MovePathTo { Point = new ShapePoint { X = "0", Y = "0" } });
            path.Elements.Add(new DrawLineTo { Point = new ShapePoint { X = "100", Y = "50" } });
            path.Elements.Add(new DrawLineTo { Point = new ShapePoint { X = "0", Y = "100" } });
            path.Elements.Add(new ClosePath());
            custom.Paths.Paths.Add(path);
            var read = RoundTrip(NewShape(custom), out var customXml);
            // Path commands keep the order in which they were added.
            Assert.Equal(new[] { "moveTo", "lnTo", "lnTo", "close" }, customXml.Descendants(A + "path").Single().Elements().Select(e => e.Name.LocalName));
            var readPath = ((CustomGeometry)read.Properties.Geometry).Paths.Paths.Single();
            Assert.Equal(100, readPath.PathWidth);
            // The X values of the first three commands, 0, 100 and 0, show that each command's
            // point came back under the right type.
            Assert.Equal(new[] { "0", "100", "0" }, readPath.Elements.Take(3).Select(e => e is MovePathTo m ? m.Point.X : ((DrawLineTo)e).Point.X));
            Assert.IsType<ClosePath>(readPath.Elements[3]);
        }

        [Fact]
        public void LineChartSeriesKeepMarkerAndSmoothing()
        {
            var line = new LineChart
            {
                Grouping = new NullableValue<ST_Grouping>(ST_Grouping.standard),
                Axis1Id = new RequiredValue<uint>(10),
                Axis2Id = new RequiredValue<uint>(20),
            };
            line.Series.Add(new LineSeries
            {
                Index = new RequiredValue<uint>(0),
                Order = new RequiredValue<uint>(0),
                Marker = new Marker { Symbol = new NullableValue<ST_MarkerStyle>(ST_MarkerStyle.diamond), Size = new NullableValue<int>(7) },
                Categories = new XValue { Element = Labels("Jan", "Feb") },
                Values = new Value { Val = Numbers(3, 1) },
                Smooth = new NullableValue<bool>(false),
            });
            var chartSpace = BarChartSpace();
            // Swapping in a line chart keeps BarChartSpace's axes 10 and 20, which match the ids
            // set on this chart.
            chartSpace.Chart.PlotArea.Charts[0] = line;

            var read = RoundTrip(chartSpace, out var xml);

            // A line series writes marker between order and cat, and smooth last.
            Assert.Equal(new[] { "idx", "order", "marker", "cat", "val", "smooth" }, xml.Descendants(C + "ser").Single().Elements().Select(e => e.Name.LocalName));
            var series = ((LineChart)read.Chart.PlotArea.Charts.Single()).Series.Single();
            Assert.Equal(ST_MarkerStyle.diamond, series.Marker.Symbol.Value);
            Assert.False(series.Smooth.Value);
            Assert.Equal(new[] { "Jan", "Feb" }, ((StringLiteral)series.Categories.Element).Points.Select(p => p.Value.Value));
        }

        /// <summary>
        /// A chart part in the form LibreOffice saves it: no whitespace, names and categories as
        /// cell references with cached values, a style, a negative overlap and a back wall.
        /// </summary>
        [Fact]
        public void ChartSavedByLibreOfficeIsRead()
        {
            // A compact part with no whitespace between elements. Series name and categories are
            // strRef references with caches, values are a numRef, and elements such as lang,
            // autoTitleDeleted, varyColors and gapWidth appear that this file never sets.
            const string part = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<c:chartSpace xmlns:c=\"http://schemas.openxmlformats.org/drawingml/2006/chart\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\">"
                + "<c:lang val=\"en-US\"/><c:style val=\"2\"/><c:chart><c:autoTitleDeleted val=\"1\"/><c:backWall><c:spPr><a:noFill/></c:spPr></c:backWall>"
                + "<c:plotArea><c:barChart><c:barDir val=\"bar\"/><c:grouping val=\"clustered\"/><c:varyColors val=\"0\"/>"
                + "<c:ser><c:idx val=\"0\"/><c:order val=\"0\"/><c:tx><c:strRef><c:f>label 0</c:f><c:strCache><c:ptCount val=\"1\"/><c:pt idx=\"0\"><c:v>North</c:v></c:pt></c:strCache></c:strRef></c:tx>"
                + "<c:cat><c:strRef><c:f>categories</c:f><c:strCache><c:ptCount val=\"2\"/><c:pt idx=\"0\"><c:v>Q1</c:v></c:pt><c:pt idx=\"1\"><c:v>Q2</c:v></c:pt></c:strCache></c:strRef></c:cat>"
                + "<c:val><c:numRef><c:f>0</c:f><c:numCache><c:formatCode>General</c:formatCode><c:ptCount val=\"2\"/><c:pt idx=\"0\"><c:v>1</c:v></c:pt><c:pt idx=\"1\"><c:v>2.5</c:v></c:pt></c:numCache></c:numRef></c:val></c:ser>"
                + "<c:gapWidth val=\"100\"/><c:overlap val=\"-20\"/><c:axId val=\"7\"/><c:axId val=\"9\"/></c:barChart>"
                + "<c:catAx><c:axId val=\"7\"/><c:scaling><c:orientation val=\"minMax\"/></c:scaling><c:delete val=\"0\"/><c:axPos val=\"l\"/><c:crossAx val=\"9\"/><c:crosses val=\"autoZero\"/><c:auto val=\"1\"/></c:catAx>"
                + "<c:valAx><c:axId val=\"9\"/><c:scaling><c:orientation val=\"minMax\"/></c:scaling><c:delete val=\"0\"/><c:axPos val=\"b\"/><c:crossAx val=\"7\"/><c:crossBetween val=\"between\"/></c:valAx>"
                + "</c:plotArea><c:plotVisOnly val=\"1\"/><c:dispBlanksAs val=\"gap\"/></c:chart></c:chartSpace>";
            var chartSpace = new ChartSpace();
            // Reading goes only through Deserialize; nothing is written back.
            chartSpace.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(part)));

            Assert.Equal(2, chartSpace.Style.Value);
            // The back wall's noFill is read as a NoFill object, not left null.
            Assert.IsType<NoFill>(chartSpace.Chart.BackWall.ShapeProperties.Fill);
            var bar = (BarChart)chartSpace.Chart.PlotArea.Charts.Single();
            Assert.Equal(-20, bar.Overlap.Value);
            Assert.Equal(new uint[] { 7, 9 }, new[] { bar.Axis1Id.Value, bar.Axis2Id.Value });
            var series = bar.Series.Single();
            // The series name is taken from the string cache of its reference.
            Assert.Equal("North", series.Text.StringReference.StringCache.Points.Single().Value.Value);
            Assert.Equal(new[] { "Q1", "Q2" }, ((StringReference)series.Categories.Element).StringCache.Points.Select(p => p.Value.Value));
            // Cached values stay strings, so the second point reads "2.5".
            Assert.Equal("2.5", ((NumberReference)series.Values.Val).NumberCache.Points[1].Value.Value);
            // The crosses value is held in a Crosses element object inside the category axis.
            Assert.Equal(ST_Crosses.autoZero, ((Crosses)((CategoryAxis)chartSpace.Chart.PlotArea.Axes[0]).Crosses).Value);
            Assert.Equal(ST_DispBlanksAs.gap, chartSpace.Chart.DisplayBlanksAs.Value);
        }

        [Fact]
        public void AxisIdsAboveTheSignedRangeStillPairTheAxes()
        {
            var chartSpace = BarChartSpace();
            var bar = (BarChart)chartSpace.Chart.PlotArea.Charts[0];
            // 3000000000 is above int.MaxValue (2147483647), so it fits only because the ids are
            // uint.
            bar.Axis2Id = new RequiredValue<uint>(3000000000);
            var axes = chartSpace.Chart.PlotArea.Axes;
            ((CategoryAxis)axes[0]).CrossAxesId = new RequiredValue<uint>(3000000000);
            ((ValueAxis)axes[1]).AxisId = ((CategoryAxis)axes[0]).CrossAxesId;

            var read = RoundTrip(chartSpace, out var xml);

            // The id is written as the plain unsigned decimal, not as a negative signed number.
            Assert.Equal("3000000000", xml.Descendants(C + "valAx").Single().Element(C + "axId").Attribute("val").Value);
            var readAxes = read.Chart.PlotArea.Axes;
            // After reading, the category axis's cross reference still equals the value axis's id.
            Assert.Equal(((CategoryAxis)readAxes[0]).CrossAxesId.Value, ((ValueAxis)readAxes[1]).AxisId.Value);
            Assert.Equal(3000000000u, ((BarChart)read.Chart.PlotArea.Charts[0]).Axis2Id.Value);
        }

        [Fact]
        public void TitleTextEffectsAndBulletsAreAttributesAndSlotsOfTheSchema()
        {
            var chartSpace = BarChartSpace();
            var effects = new EffectList();
            // Every reflection setting is given so the test can check they are all written as
            // attributes in this order.
            effects.Effects.Add(new Reflection { BlurRadius = 6350, StartOpacity = 52000, EndPosition = 35000, Direction = 5400000, Alignment = ST_RectAlignment.bl, RotateWithShape = false });
            var rich = RichText("Sales", new RunProperties { EffectProperty = effects });
            rich.BodyProperties.Body3d = new FlatText { ZCoordinate = 12700 };
            rich.Paragraphs[0].Properties = new ParagraphProperties
            {
                TextBulletColor = new BulletColor { Color = new RbgColorHexVariant { Value = "FF0000" } },
                TextBulletSize = new BulletSizePercentage(),
                TextBulletTypeface = new FontFollowText(),
            };
            chartSpace.Chart.Title.Text.RichText = rich;

            var read = RoundTrip(chartSpace, out var xml);

            Assert.Equal("12700", xml.Descendants(A + "flatTx").Single().Attribute("z").Value);
            var reflection = xml.Descendants(A + "reflection").Single();
            // A reflection has no child elements; all of its settings are attributes.
            Assert.Empty(reflection.Elements());
            Assert.Equal(new[] { "blurRad", "stA", "endPos", "dir", "algn", "rotWithShape" }, reflection.Attributes().Select(a => a.Name.LocalName));
            // Bullet colour, size and typeface each occupy their own slot, written in this order.
            Assert.Equal(new[] { "buClr", "buSzPct", "buFontTx" }, xml.Descendants(A + "pPr").Single().Elements().Select(e => e.Name.LocalName));

            var text = read.Chart.Title.Text.RichText;
            Assert.Equal(12700, ((FlatText)text.BodyProperties.Body3d).ZCoordinate);
            var readReflection = (Reflection)((EffectList)((Run)text.Paragraphs[0].Elements[0]).RunProperties.EffectProperty).Effects.Single();
            Assert.Equal(52000, readReflection.StartOpacity);
            Assert.Equal(5400000, readReflection.Direction);
            Assert.Equal(ST_RectAlignment.bl, readReflection.Alignment);
            // False is read back as false rather than dropped.
            Assert.False(readReflection.RotateWithShape);
            var pPr = text.Paragraphs[0].Properties;
            Assert.Equal("FF0000", ((RbgColorHexVariant)((BulletColor)pPr.TextBulletColor).Color).Value);
            Assert.IsType<BulletSizePercentage>(pPr.TextBulletSize);
            Assert.IsType<FontFollowText>(pPr.TextBulletTypeface);
        }

        [Fact]
        public void LineDashAndMiterLimitAreAttributes()
        {
            var chartSpace = BarChartSpace();
            ((BarChart)chartSpace.Chart.PlotArea.Charts[0]).Series[0].ShapeProperties = new ShapeProperties
            {
                Line = new Line { Width = 9525, LineDashProperty = new PresetDash { Value = ST_PresetLineDashVal.lgDash }, LineJoinProperty = new MiterLineJoin { Limit = 800000 } },
            };

            var read = RoundTrip(chartSpace, out var xml);

            var ln = xml.Descendants(A + "ln").Single();
            // The dash and the join are the line's only child elements, dash first.
            Assert.Equal(new[] { "prstDash", "miter" }, ln.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("lgDash", ln.Element(A + "prstDash").Attribute("val").Value);
            Assert.Equal("800000", ln.Element(A + "miter").Attribute("lim").Value);
            // Neither child has children of its own, since the dash value and the miter limit are
            // both attributes.
            Assert.Empty(ln.Elements().Elements());
            var line = ((BarChart)read.Chart.PlotArea.Charts[0]).Series[0].ShapeProperties.Line;
            Assert.Equal(ST_PresetLineDashVal.lgDash, ((PresetDash)line.LineDashProperty).Value);
            Assert.Equal(800000, ((MiterLineJoin)line.LineJoinProperty).Limit);
        }

        [Fact]
        public void BlipAndBlendEffectsKeepTheirAttributes()
        {
            // The blip holds four effects whose attributes and order must survive the round trip.
            var blip = new Blip { EmbeddedPictureReference = "rId1" };
            blip.Elements.Add(new BiLevel { Treshold = 50000 });
            blip.Elements.Add(new AlphaBiLevel { Treshold = 25000 });
            blip.Elements.Add(new HSL { Hue = 600000, Saturation = -20000, Luminance = 10000 });
            blip.Elements.Add(new Blend { Radius = ST_BlendMode.mult });
            var shape = NewShape(new PresetGeometry { ShapeType = ST_ShapeType.rect, AdjustValues = new AdjustValueList() });
            shape.Properties.Fill = new BlipFill { Blip = blip };

            var read = RoundTrip(shape, out var xml);

            // Each effect's value is written under its schema attribute name: thresh, hue, sat,
            // lum and blend.
            Assert.Equal("50000", xml.Descendants(A + "biLevel").Single().Attribute("thresh").Value);
            Assert.Equal("25000", xml.Descendants(A + "alphaBiLevel").Single().Attribute("thresh").Value);
            var hsl = xml.Descendants(A + "hsl").Single();
            Assert.Equal(new[] { "600000", "-20000", "10000" }, new[] { "hue", "sat", "lum" }.Select(n => hsl.Attribute(n).Value));
            Assert.Equal("mult", xml.Descendants(A + "blend").Single().Attribute("blend").Value);

            // The effects are read back in insertion order, so they can be cast by index.
            var elements = ((BlipFill)read.Properties.Fill).Blip.Elements;
            Assert.Equal(50000, ((BiLevel)elements[0]).Treshold);
            Assert.Equal(25000, ((AlphaBiLevel)elements[1]).Treshold);
            // The negative saturation -20000 keeps its sign after reading.
            Assert.Equal(-20000, ((HSL)elements[2]).Saturation);
            Assert.Equal(10000, ((HSL)elements[2]).Luminance);
            Assert.Equal(ST_BlendMode.mult, ((Blend)elements[3]).Radius);
        }
    }
}
