using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// A data source for categories: numRef, numLit, strRef or strLit.
    /// </summary>
    public interface ICategoryElement : IXmlSerializable
    {
    }
}
