using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// A chart group of a plot area, such as barChart or lineChart.
    /// </summary>
    public interface IChartElement : IXmlSerializable
    {
    }
}
