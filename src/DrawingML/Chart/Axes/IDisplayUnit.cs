using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes
{
    /// <summary>
    /// A display unit choice: custUnit or builtInUnit.
    /// </summary>
    public interface IDisplayUnit : IXmlSerializable
    {
    }
}
