using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes
{  
  /// <summary>
  /// 21.2.2.216 valAx (Value Axis)
  /// This element specifies on which axis the value values for a given chart are applied. This axis
  /// should be formatted with values differing from a category, date, or series axis.
  /// </summary>
  /// 
  /// <remarks>parent: plotArea, crossing.</remarks> 
  /// <remarks>child: axId, scaling, delete, axPos, majorGridlines, minorGridlines, title, numFmt, majorTickMark,]]
  /// <remarks>minorTickMark, tickLblPos, spPr, txPr, crossAx, crosses|crossesAt, crossBetween, majorUnit, minorUnit, dispUnits,]]
  /// <remarks>extLst.</remarks>
  [XmlRoot("valAx", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
  public class ValueAxis : XmlSerializable, IAxis
  {
    /// <summary>
    /// Field order follows the child order listed for valAx; the axis carries its own ID as a uint,
    /// the same type as crossAx below, so one axis's ID can be given to its partner's crossAx.
    /// </summary>
    private RequiredValue<uint> axisId;
    /// <summary>
    /// Scaling has no Optional attribute, so it is treated as a required child of the axis.
    /// </summary>
    private Scaling scaling;
    /// <summary>
    /// NullableValue marks a child that is left out of the output when it has no value, unlike the
    /// RequiredValue fields.
    /// </summary>
    private NullableValue<bool> delete;
    private RequiredValue<ST_AxPos> axisPosition;
    private Gridlines majorGridlines;
    private Gridlines minorGridlines;
    private Title title;
    private NumberFormat numberFormat;
    private NullableValue<ST_TickMark> majorTickMark;
    private NullableValue<ST_TickMark> minorTickMark;
    private NullableValue<ST_TickLblPos> tickLabelPosition;
    private ShapeProperties shapeProperties;
    private TextProperties textProperties;
    /// <summary>
    /// This holds the axId of the axis this one crosses, so it should match the AxisId of the
    /// partner axis in the same plot area; nothing here checks that match.
    /// </summary>
    private RequiredValue<uint> crossAxesId;
    /// <summary>
    /// Typed as an interface because the schema allows either crosses or crossesAt at this point;
    /// whichever implementation is assigned decides which element is written.
    /// </summary>
    private IAxesCrossElement crosses;
    /// <summary>
    /// CrossBetween, MajorUnit and MinorUnit are marked Optional yet typed RequiredValue, so how an
    /// unset value is written depends on how the serializer weighs those two markers.
    /// </summary>
    private RequiredValue<ST_CrossBetween> crossBetween;
    /// <summary>
    /// The major unit is the step between major tick labels; with a scale from 0 to 100 and a major
    /// unit of 20 there are labels at 0, 20, 40, 60, 80 and 100.
    /// </summary>
    private RequiredValue<double> majorUnit;
    /// <summary>
    /// The minor unit is the step between minor ticks; with a major unit of 20 and a minor unit of
    /// 5, each major interval holds four minor steps.
    /// </summary>
    private RequiredValue<double> minorUnit;
    /// <summary>
    /// Display units scale the shown labels, not the stored values.
    /// </summary>
    private DisplayUnits dispUnits;
    private ExtensionList extensionList;


    #region Properties
    /// <summary>
    /// 21.2.2.7 axId (Axis ID)
    /// This element specifies a unique ID which identifies the axis for a given graphic.
    /// </summary>
    [XmlElement(ElementName = "axId", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public RequiredValue<uint> AxisId
    {
      get
      {
        return this.axisId;
      }
      set
      {
        this.axisId = value;
      }
    }


    /// <summary>
    /// 21.2.2.161 scaling (Scaling)
    /// This element contains the scaling properties for the axis.
    /// </summary>
    [XmlElement(ElementName = "scaling", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public Scaling Scaling
    {
      get
      {
        return this.scaling;
      }
      set
      {
        this.scaling = value;
      }
    }


    /// <summary>
    /// 21.2.2.39 delete (Delete Label)
    /// This element specifies whether this axis is visible. If the axis is not deleted, it will be
    /// shown.
    /// </summary>
    [XmlElement(ElementName = "delete", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    [Optional]
    public NullableValue<bool> Delete
    {
      get
      {
        return this.delete;
      }
      set
      {
        this.delete = value;
      }
    }


    /// <summary>
    /// 21.2.2.10 axPos (Axis Position)
    /// This element specifies the position of the axis
    /// </summary>
    [XmlElement(ElementName = "axPos", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public RequiredValue<ST_AxPos> AxisPosition
    {
      get
      {
        return this.axisPosition;
      }
      set
      {
        this.axisPosition = value;
      }
    }


    /// <summary>
    /// 21.2.2.123 majorGridlines (Major Gridlines)
    /// This element encapsulates all of the properties which specify the graphical properties for
    /// the major gridlines. Major gridlines expand the associated ticks on the value axis to each
    /// of the plotted data points in a direction parallel to the category axis.
    /// </summary>
    [XmlElement(ElementName = "majorGridlines", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    [Optional]
    public Gridlines MajorGridlines
    {
      get
      {
        return this.majorGridlines;
      }
      set
      {
        this.majorGridlines = value;
      }
    }


    /// <summary>
    /// 21.2.2.129 minorGridlines (Minor Gridlines)
    /// This element encapsulates all of the properties which specify the graphical properties for
    /// the minor gridlines. Minor gridlines expand each of the minor ticks to each of the plotted
    /// data points in the direction parallel to the category axis.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "minorGridlines", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public Gridlines MinorGridlines
    {
      get
      {
        return this.minorGridlines;
      }
      set
      {
        this.minorGridlines = value;
      }
    }


    /// <summary>
    /// 21.2.2.204 title (Title)
    /// This element specifies the title for this axis.
    /// </summary>
    [XmlElement(ElementName = "title", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    [Optional]
    public Title Title
    {
      get
      {
        return this.title;
      }
      set
      {
        this.title = value;
      }
    }


    /// <summary>
    /// 21.2.2.134 numFmt (Number Format)
    /// This element specifies the number format properties which are linked to the source data.
    /// </summary>
    [XmlElement(ElementName = "numFmt", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    [Optional]
    public NumberFormat NumberFormat
    {
      get
      {
        return this.numberFormat;
      }
      set
      {
        this.numberFormat = value;
      }
    }


    /// <summary>
    /// 21.2.2.117 majorTickMark (Major Tick Mark)
    /// This element specifies the possible sets of major tick marks for this axis.
    /// </summary>
    [XmlElement(ElementName = "majorTickMark", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    [Optional]
    public NullableValue<ST_TickMark> MajorTickMark
    {
      get
      {
        return this.majorTickMark;
      }
      set
      {
        this.majorTickMark = value;
      }
    }


    /// <summary>
    /// 21.2.2.124 minorTickMark (Minor Tick Mark)
    /// This element specifies the possible sets of minor tick marks for this axis.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "minorTickMark", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public NullableValue<ST_TickMark> MinorTickMark
    {
      get
      {
        return this.minorTickMark;
      }
      set
      {
        this.minorTickMark = value;
      }
    }


    /// <summary>
    /// 21.2.2.214 tickLblPos (Tick Label Position)
    /// This element specifies the possible set of values for how tick mark labels should be
    /// positioned on a given axis.
    /// </summary>
    [XmlElement(ElementName = "tickLblPos", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    [Optional]
    public NullableValue<ST_TickLblPos> TickLabelPosition
    {
      get
      {
        return this.tickLabelPosition;
      }
      set
      {
        this.tickLabelPosition = value;
      }
    }


    /// <summary>
    /// 21.2.2.197 spPr (Shape Properties)
    /// This element encapsulates the visual shape properties for any shapes. This includes 3-D
    /// properties, as well as element fill, outlines, and effects.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "spPr", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public ShapeProperties ShapeProperties
    {
      get
      {
        return this.shapeProperties;
      }
      set
      {
        this.shapeProperties = value;
      }
    }


    /// <summary>
    /// 21.2.2.216 txPr (Text Properties)
    /// This element specifies text properties for the tick mark labels for an axis. The labels on
    /// the tick marks are positioned imperatively adjacent to the axis as specified in the tickLblPos
    /// element.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "txPr", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public TextProperties TextProperties
    {
      get
      {
        return this.textProperties;
      }
      set
      {
        this.textProperties = value;
      }
    }


    /// <summary>
    /// 21.2.2.51 crossAx (Crosses Axis)
    /// This element specifies the crossing axis for this axis, where the values are the id values of
    /// the crossing axis.
    /// </summary>
    [XmlElement(ElementName = "crossAx", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public RequiredValue<uint> CrossAxesId
    {
      get
      {
        return this.crossAxesId;
      }
      set
      {
        this.crossAxesId = value;
      }
    }


    /// <summary>
    /// 21.2.2.28 crosses (Crosses)
    /// This element specifies how this axis crosses its orthogonal axis (i.e., the value axis
    /// crosses the category axis).
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public IAxesCrossElement Crosses
    {
      // The XmlElement on Crosses has an empty element name, so the element name is not fixed here
      // and comes from the type that is assigned.
      get
      {
        return this.crosses;
      }
      // Assigning null removes both crosses and crossesAt, because they share this one slot.
      set
      {
        this.crosses = value;
      }
    }


    /// <summary>
    /// 21.2.2.29 crossBetween (Values at value Crossing)
    /// This element specifies how the value axis crosses its orthogonal axis (i.e., the value axis
    /// crosses the category axis).
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "crossBetween", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public RequiredValue<ST_CrossBetween> CrossBetween
    {
      get
      {
        return this.crossBetween;
      }
      set
      {
        this.crossBetween = value;
      }
    }


    /// <summary>
    /// 21.2.2.102 majorUnit (Major Unit)
    /// This element specifies what the value of the major unit is on the value axis. The major unit
    /// is the increment between the major tick mark labels on the value axis.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "majorUnit", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public RequiredValue<double> MajorUnit
    {
      get
      {
        return this.majorUnit;
      }
      set
      {
        this.majorUnit = value;
      }
    }


    /// <summary>
    /// 21.2.2.118 minorUnit (Minor Unit)
    /// This element specifies value of minor unit on the value axis. The minor unit is the increment
    /// between the minor tick mark labels on the value axis.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "minorUnit", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public RequiredValue<double> MinorUnit
    {
      get
      {
        return this.minorUnit;
      }
      set
      {
        this.minorUnit = value;
      }
    }


    /// <summary>
    /// 21.2.2.50 dispUnits (Display Units)
    /// This element specifies the display units for the chart axis. It contains either label showing
    /// display unit, or builtin unit for display units
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "dispUnits", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public DisplayUnits DisplayUnits
    {
      get
      {
        return this.dispUnits;
      }
      set
      {
        this.dispUnits = value;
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
