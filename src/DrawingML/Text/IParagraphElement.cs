using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A run-level element of a paragraph: r, br or fld.
    /// </summary>
    public interface IParagraphElement : IXmlSerializable
    {
    }
}
