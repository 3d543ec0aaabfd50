using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word
{
    /// <summary>
    /// An element of section properties (w:sectPr).
    /// </summary>
    public interface ISectionPropElement : IXmlSerializable, ICopyable
    {
    }
}
