using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel
{
    /// <summary>
    /// An element of a style font (a child of font in the styles part).
    /// </summary>
    public interface IFontStyleElement : IXmlSerializable, ICopyable
    {
    }
}
