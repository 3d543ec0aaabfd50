using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel
{
    /// <summary>
    /// A property of a rich text run (an element of rPr).
    /// </summary>
    public interface IRunProperty : IXmlSerializable, ICopyable
    {
    }
}
