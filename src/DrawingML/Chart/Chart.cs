using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
  /// <summary>
  /// 21.2.2.27 chart (Chart)
  /// This element specifies a chart.
  /// </summary>
  /// <remarks>parent: drawingML.chartSpace, userShapes, protection.</remarks> 
  /// <remarks>child: title, autoTitleDeleted, floor, sideWall, backWall, plotArea, legend, plotVisOnly,]]
  /// <remarks>dispBlanksAs, showDLblsOverMax, extLst.</remarks>
  [XmlRoot("chart", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
  public class Chart : XmlSerializable
  {
    /// <summary>
    /// Written as the id attribute in the relationships namespace rather than as a child element,
    /// so it has to resolve to a relationship of the containing part.
    /// </summary>
    private string relationshipID;
    /// <summary>
    /// Fields follow the chart element's child order: title, autoTitleDeleted, floor, sideWall,
    /// backWall, plotArea, legend, plotVisOnly, dispBlanksAs, showDLblsOverMax.
    /// </summary>
    private Title title;
    /// <summary>
    /// When this is true and Title is null, no chart title is shown at all.
    /// </summary>
    private NullableValue<bool> autoTitleDeleted;
    /// <summary>
    /// Floor, side wall and back wall share the Wall type; only the element name on each property
    /// tells them apart.
    /// </summary>
    private Wall floor;
    private Wall sideWall;
    /// <summary>
    /// The plot area is marked Optional here, although it holds the chart groups and axes that the
    /// rest of the chart refers to.
    /// </summary>
    private PlotArea plotArea;
    private Wall backWall;
    private Legend legend;
    /// <summary>
    /// When this is true, points taken from hidden cells are not plotted.
    /// </summary>
    private NullableValue<bool> plotVisibleOnly;
    private NullableValue<ST_DispBlanksAs> displayBlanksAs;
    private NullableValue<bool> showDataLabelsOverMaximum;


    #region Properties
    /// <summary>
    /// This attribute specifies the relationship used to locate this element's Properties within its
    /// parent's declarations. The relationship referenced must be from the chart part to the element in
    /// order for it to be valid.
    /// </summary>
    [Optional]
    [XmlAttribute(AttributeName = "id", Form = XmlSchemaForm.Qualified, Namespace = DrawingMLConstants._nsSchemaOfficeDocument_v2006Relationships)]
    public string RelationshipId
    {
      get
      {
        return this.relationshipID;
      }
      set
      {
        this.relationshipID = value;
      }
    }


    /// <summary>
    /// 21.2.2.204 title (Title)
    /// This element specifies the title that is shown for the entire chart. The value of this title will
    /// override any automatic titles (such as though from a single series title) that would normally
    /// been seen in a chart.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "title", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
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
    /// 21.2.2.15 autoTitleDeleted (Automatic Title Deleted)
    /// This element specifies whether an automatically title was deleted. If the title is deleted and
    /// there is no manual title that is set to overlay, then the title will NOT be displayed.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "autoTitleDeleted", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public NullableValue<bool> AutoTitleDeleted
    {
      get
      {
        return this.autoTitleDeleted;
      }
      set
      {
        this.autoTitleDeleted = value;
      }
    }


    /// <summary>
    /// 21.2.2.65 floor (Floor)
    /// This element specifies the floor of a 3-D chart.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "floor", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public Wall Floor
    {
      get
      {
        return this.floor;
      }
      set
      {
        this.floor = value;
      }
    }


    /// <summary>
    /// 21.2.2.176 sideWall (Side Wall)
    /// This element specifies the side wall of a 3-D chart. In 2-D charts, this side wall is a wide line
    /// rendered where the x-axis is located and extends the height of the plot and floor.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "sideWall", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public Wall SideWall
    {
      get
      {
        return this.sideWall;
      }
      set
      {
        this.sideWall = value;
      }
    }


    /// <summary>
    /// 21.2.2.9 backWall (Back Wall)
    /// This element specifies the back wall of a 3-D chart. In 3-D charts, the actual chart is rendered
    /// based off of the 4 corners of the back wall. In 2-D charts, the back wall is a region rendered
    /// where the x and y axes are positioned.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "backWall", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public Wall BackWall
    {
      get
      {
        return this.backWall;
      }
      set
      {
        this.backWall = value;
      }
    }


    /// <summary>
    /// 21.2.2.144 plotArea (Plot Area)
    /// This element specifies the plot area of a chart and all of its style properties. This plot area
    /// behaves as a layout target and contains the actual chart as well as the axis and any other
    /// properties placed inside the plot area.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "plotArea", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public PlotArea PlotArea
    {
      get
      {
        return this.plotArea;
      }
      set
      {
        this.plotArea = value;
      }
    }


    /// <summary>
    /// 21.2.2.93 legend (Legend)
    /// The element specifies the overall legend properties for a chart.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "legend", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public Legend Legend
    {
      get
      {
        return this.legend;
      }
      set
      {
        this.legend = value;
      }
    }


    /// <summary>
    /// 21.2.2.141 plotVisOnly (Plot Visible Only)
    /// This element specifies whether only plot visible cells are shown on the chart. If a cell is
    /// hidden and this element is true, then the point will not be plotted.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "plotVisOnly", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public NullableValue<bool> PlotVisibleOnly
    {
      get
      {
        return this.plotVisibleOnly;
      }
      set
      {
        this.plotVisibleOnly = value;
      }
    }


    /// <summary>
    /// 21.2.2.49 dispBlanksAs (Display Blanks As)
    /// This element specifies the method to be used to represent the blank cells in a chart.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "dispBlanksAs", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public NullableValue<ST_DispBlanksAs> DisplayBlanksAs
    {
      get
      {
        return this.displayBlanksAs;
      }
      set
      {
        this.displayBlanksAs = value;
      }
    }


    /// <summary>
    /// 21.2.2.173 showDLblsOverMax (Show Data Labels over Maximum)
    /// This element specifies where to show data labels over the maximum on a chart. Maximum
    /// only applies for a chart, such as pie charts, where the values are what is being displayed.
    /// </summary>
    [Optional]
    [XmlElement(ElementName = "showDLblsOverMax", Namespace = DrawingMLConstants._schemaDrawingMLchart_v1)]
    public NullableValue<bool> ShowDataLabelsOverMaximum
    {
      get
      {
        return this.showDataLabelsOverMaximum;
      }
      set
      {
        this.showDataLabelsOverMaximum = value;
      }
    }
    #endregion
  }
}
