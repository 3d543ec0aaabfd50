using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word
{
    /// <summary>
    /// An element of table cell properties (w:tcPr).
    /// </summary>
    public interface ITableCellPropElement : IXmlSerializable, ICopyable
    {
    }
}
