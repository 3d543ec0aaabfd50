/*
 * Holds the scaling settings of a chart axis: logarithmic base, orientation, upper and lower
 * bounds, and extensions. Each is an optional child of the scaling element.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

[XmlRoot("scaling", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
public class Scaling : XmlSerializable
{
    /// <summary>
    /// No range check is made, so a base of zero or one is stored as given.
    /// </summary>
    [XmlElement("logBase", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public RequiredValue<double> LogarithmicBase
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Orientation uses the NullableValue wrapper, unlike the numeric children, which use
    /// RequiredValue.
    /// </summary>
    [XmlElement("orientation", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public NullableValue<ST_Orientation> Orientation
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Max and min are independent optional values. Nothing here checks that max is
    /// greater than min.
    /// </summary>
    [Optional]
    [XmlElement("max", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public RequiredValue<double> Maximum
    {
        get => field;
        set => field = value;
    }

    [Optional]
    [XmlElement("min", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public RequiredValue<double> Minimum
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Members are declared in the element order logBase, orientation, max, min, extLst. Keep new
    /// members in that order if the serializer follows declaration order.
    /// </summary>
    [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public ExtensionList ExtensionList
    {
        get => field;
        set => field = value;
    }
}
