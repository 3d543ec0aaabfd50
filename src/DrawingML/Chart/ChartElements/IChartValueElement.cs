using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// A data source for values: numRef or numLit.
    /// </summary>
    public interface IChartValueElement : IXmlSerializable
    {
    }
}
