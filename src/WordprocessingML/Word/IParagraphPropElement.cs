using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word
{
    /// <summary>
    /// An element of paragraph properties (w:pPr).
    /// </summary>
    public interface IParagraphPropElement : IXmlSerializable, ICopyable
    {
    }
}
