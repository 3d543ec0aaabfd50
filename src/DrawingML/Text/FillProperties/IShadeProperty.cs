using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties
{
    /// <summary>
    /// A gradient shade choice: lin or path.
    /// </summary>
    public interface IShadeProperty : IXmlSerializable
    {
    }
}
