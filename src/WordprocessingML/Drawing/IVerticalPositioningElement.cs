using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
    /// <summary>
    /// The content of a vertical drawing position (wp:align or wp:posOffset).
    /// </summary>
    public interface IVerticalPositioningElement : IXmlSerializable
    {
    }
}
