using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word
{
    /// <summary>
    /// An element of run properties (w:rPr).
    /// </summary>
    public interface IRunPropElement : IXmlSerializable, ICopyable
    {
    }
}
