using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    /// <summary>
    /// A line dash choice: prstDash or custDash.
    /// </summary>
    public interface ILineDashProperty : IXmlSerializable
    {
    }
}
