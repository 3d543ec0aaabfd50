/*
 * Maps the chart serAx element as one object that implements IAxis. The only members not marked
 * Optional are AxisId, Scaling, AxisPosition and CrossAxesId; the rest are optional children.
 * CrossAxesId links this axis to another by id, so the uint ids must agree across the chart's
 * axes. Each property only stores what it is given, and no ranges or rules between members are
 * checked here.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

[XmlRoot("serAx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
public class SeriesAxis : XmlSerializable, IAxis
{
    /// <summary>
    /// Other axes put this value in their CrossAxesId to reference this one, so changing it without
    /// updating them breaks that link.
    /// </summary>
    [XmlElement("axId", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public RequiredValue<uint> AxisId
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Scaling is a nested object rather than a wrapped value, and it has no initializer, so it is
    /// null until assigned.
    /// </summary>
    [XmlElement("scaling", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public Scaling Scaling
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Delete, like the tick and label settings below, uses the NullableValue wrapper, while the
    /// ids and AxisPosition use RequiredValue.
    /// </summary>
    [XmlElement("delete", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public NullableValue<bool> Delete
    {
        get => field;
        set => field = value;
    }

    [XmlElement("axPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public RequiredValue<ST_AxPos> AxisPosition
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// The same Gridlines type serves both major and minor gridlines. The XmlElement name on each
    /// property decides which element it becomes.
    /// </summary>
    [XmlElement("majorGridlines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public Gridlines MajorGridlines
    {
        get => field;
        set => field = value;
    }

    [Optional]
    [XmlElement("minorGridlines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public Gridlines MinorGridlines
    {
        get => field;
        set => field = value;
    }

    [Optional]
    [XmlElement("title", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public Title Title
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Even when this optional child is present, its FormatCode stays null until set.
    /// </summary>
    [XmlElement("numFmt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public NumberFormat NumberFormat
    {
        get => field;
        set => field = value;
    }

    [Optional]
    [XmlElement("majorTickMark", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public NullableValue<ST_TickMark> MajorTickMark
    {
        get => field;
        set => field = value;
    }

    [Optional]
    [XmlElement("minorTickMark", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public NullableValue<ST_TickMark> MinorTickMark
    {
        get => field;
        set => field = value;
    }

    [XmlElement("tickLblPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public NullableValue<ST_TickLblPos> TickLabelPosition
    {
        get => field;
        set => field = value;
    }

    [Optional]
    [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public ShapeProperties ShapeProperties
    {
        get => field;
        set => field = value;
    }

    [XmlElement("txPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public TextProperties TextProperties
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Id of the axis this one crosses, unsigned like AxisId.
    /// </summary>
    [XmlElement("crossAx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public RequiredValue<UInt32> CrossAxesId
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// The property is typed as the IAxesCrossElement interface, so any implementation of it can be
    /// stored here.
    /// </summary>
    [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public IAxesCrossElement Crosses
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Label skip interval. Zero is not rejected here.
    /// </summary>
    [XmlElement("tickLblSkip", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public RequiredValue<UInt32> TickLabelSkip
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Like TickLabelSkip, this is a uint, so it cannot hold negatives, and large values pass
    /// unchecked.
    /// </summary>
    [Optional]
    [XmlElement("tickMarkSkip", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public RequiredValue<UInt32> TickMarkSkip
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// ExtensionList is declared last here, as it is in Scaling.
    /// </summary>
    [Optional]
    [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public ExtensionList ExtensionList
    {
        get => field;
        set => field = value;
    }
}
