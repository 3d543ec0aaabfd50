using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

/// <summary>
/// 21.2.2.25 catAx (Category Axis Data): the axis that shows the categories of a bar or line
/// chart. It has the members of a series axis, which are a valid start of a category axis.
/// </summary>
[XmlRoot("catAx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
public class CategoryAxis : SeriesAxis
{
}
