using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes
{
    /// <summary>
    /// Where an axis crosses: crosses or crossesAt.
    /// </summary>
    public interface IAxesCrossElement : IXmlSerializable
    {
    }
}
