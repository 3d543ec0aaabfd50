using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{
    /// <summary>
    /// A single setting of a style definition (w:style).
    /// </summary>
    public interface IStyleElement : IXmlSerializable, ICopyable
    {
    }
}
