using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A line fill choice: noFill, solidFill, gradFill or pattFill.
    /// </summary>
    public interface ILineFillProperty : IXmlSerializable
    {
    }
}
