using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word
{
    /// <summary>
    /// An element of table row properties (w:trPr).
    /// </summary>
    public interface ITableRowPropElement : IXmlSerializable, ICopyable
    {
    }
}
