using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
  /// <summary>
  /// 21.2.2.16 barChart (Bar Chart)
  /// This element specifies a 2D bar chart.
  /// </summary>
  /// 
  /// <remarks>parent: area3DChart, bar3DChart, barChart, pieChart, pieChart3D, protection.</remarks> 
  /// <remarks>child: barDir, grouping, varyColors, ser, dLbls, gapWidth, overlap, serLines, axId, axId, extLst.</remarks>
  [XmlRoot("barChart", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
  public class BarChart : XmlSerializable, IChartElement
  {
      /// <summary>
      /// Direction carries no Optional attribute, so it is treated as required, unlike the optional
      /// values that follow it.
      /// </summary>
      private NullableValue<ST_BarDir> barDir;
    private NullableValue<ST_BarGrouping> grouping;
    private NullableValue<bool> varyColors;
    private XmlList<BarSeries> ser;
    private DataLabels dLbls;
    /// <summary>
    /// The gap width is a percentage of the bar width; a value of 150 leaves a gap one and a half
    /// bars wide between categories.
    /// </summary>
    private NullableValue<uint> gapWidth;
    private XmlList<LineBar> serLines;
    /// <summary>
    /// A percentage from -100 to 100; a negative overlap moves the bars apart.
    /// </summary>
    private NullableValue<int> overlap;
    /// <summary>
    /// Both axis ID properties write the same axId element name, so they are told apart only by
    /// their order: the first axId is Axis1Id and the second is Axis2Id.
    /// </summary>
    private RequiredValue<uint> axisID1;
    /// <summary>
    /// Each of these IDs should equal the AxisId of an axis in the same plot area, such as a
    /// ValueAxis, for the bars to be bound to axes.
    /// </summary>
    private RequiredValue<uint> axisID2;
    private ExtensionList extensionList;


    /// <summary>
    /// Series starts as an empty list so callers can add series straight away; the other lists and
    /// values stay null until they are assigned.
    /// </summary>
    public BarChart()
    {
      this.Series = new XmlList<BarSeries>();
    }


    #region Properties
    /// <summary>
    /// 21.2.2.12 barDir (Bar Direction)
    /// This element specifies the direction of the bar chart. The direction can be specified as vertical or horizontal.
    /// </summary>
    [XmlElement(ElementName = "barDir", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public NullableValue<ST_BarDir> Direction
    {
      get
      {
        return this.barDir;
      }
      set
      {
        this.barDir = value;
      }
    }


    /// <summary>
    /// 21.2.2.69 grouping (Grouping)
    /// This element specifies the type of grouping that the corresponding chart has.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "grouping", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public NullableValue<ST_BarGrouping> Grouping
    {
      get
      {
        return this.grouping;
      }
      set
      {
        this.grouping = value;
      }
    }


    /// <summary>
    /// 21.2.2.217 varyColors (Vary Colors by Point)
    /// This element specifies whether different colors are used for different data points in the chart's series.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "varyColors", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public NullableValue<bool> VaryColors
    {
      get
      {
        return this.varyColors;
      }
      set
      {
        this.varyColors = value;
      }
    }


    /// <summary>
    /// Bar Chart Series
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "ser", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public XmlList<BarSeries> Series
    {
      get
      {
        return this.ser;
      }
      set
      {
        this.ser = value;
      }
    }


    /// <summary>
    /// 21.2.2.50 dLbls (Data Label)
    /// This element serializes all of the data labels for a chart.
    /// </summary>
    [XmlElement(ElementName = "dLbls", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    [Optional]
    public DataLabels DataLabels
    {
      get
      {
        return this.dLbls;
      }
      set
      {
        this.dLbls = value;
      }
    }


    /// <summary>
    /// 21.2.2.76 gapWidth (Gap Width)
    /// This element specifies the size of the gap between bars of separate categories in a bar chart.
    /// The specified value is a percentage of the bar's width.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "gapWidth", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public NullableValue<uint> GapWidth
    {
      get
      {
        return this.gapWidth;
      }
      set
      {
        this.gapWidth = value;
      }
    }


    /// <summary>
    /// 21.2.2.143 overlap (Overlap)
    /// This element specifies how to overlap different bars within one category in a bar chart. The
    /// possible value is a percentage of the bar width to move the bars.
    /// </summary>
    [XmlElement(ElementName = "overlap", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    [Optional]
    public NullableValue<int> Overlap
    {
      get
      {
        return this.overlap;
      }
      set
      {
        this.overlap = value;
      }
    }


    /// <summary>
    /// 21.2.2.202 serLines (Series Lines)
    /// This element specifies whether lines are shown between the different data series. For
    /// example, in a stacked bar chart, there could be lines displayed in between the different bars
    /// on each of the individual categories.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "serLines", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public XmlList<LineBar> SeriesLines
    {
      get
      {
        return this.serLines;
      }
      set
      {
        this.serLines = value;
      }
    }


    /// <summary>
    /// 21.2.2.7 axId (Axis ID)
    /// This element specifies a unique ID which identifies the axis for a given graphic.
    /// </summary>
    [XmlElement(ElementName = "axId", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public RequiredValue<uint> Axis1Id
    {
      get
      {
        return this.axisID1;
      }
      set
      {
        this.axisID1 = value;
      }
    }


    /// <summary>
    /// 21.2.2.7 axId (Axis ID)
    /// This element specifies a unique ID which identifies the axis for a given graphic.
    /// </summary>
    [XmlElement(ElementName = "axId", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public RequiredValue<uint> Axis2Id
    {
      get
      {
        return this.axisID2;
      }
      set
      {
        this.axisID2 = value;
      }
    }


    /// <summary>
    /// 21.2.2.58 extLst (Chart Extensibility)
    /// This element specifies a place to add future chart extensions to the XML specification, without
    /// having to create an entirely new namespace. Removing the extLst element from the
    /// markup will not render the chart differently.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "extLst", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public ExtensionList ExtensionList
    {
      get
      {
        return this.extensionList;
      }
      set
      {
        this.extensionList = value;
      }
    }
    #endregion
  }
}
