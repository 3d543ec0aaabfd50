using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// A block of the document body: a paragraph (w:p) or a table (w:tbl).
    /// </summary>
    public interface IBodyElement : IXmlSerializable
    {
    }
}
