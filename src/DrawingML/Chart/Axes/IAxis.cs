using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes
{
    /// <summary>
    /// An axis of a plot area: catAx, valAx, dateAx or serAx.
    /// </summary>
    public interface IAxis : IXmlSerializable
    {
    }
}
