using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
    /// <summary>
    /// How text wraps around a floating drawing (wp:wrapNone, wp:wrapSquare and the like).
    /// </summary>
    public interface IWrapType : IXmlSerializable
    {
    }
}
