using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties
{
    /// <summary>
    /// A picture fill mode choice: tile or stretch.
    /// </summary>
    public interface IFillModeProperty : IXmlSerializable
    {
    }
}
