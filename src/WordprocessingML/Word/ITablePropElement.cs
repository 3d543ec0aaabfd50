using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word
{
    /// <summary>
    /// An element of table properties (w:tblPr).
    /// </summary>
    public interface ITablePropElement : IXmlSerializable, ICopyable
    {
    }
}
