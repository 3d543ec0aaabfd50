using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A fill choice: noFill, solidFill, gradFill, blipFill, pattFill or grpFill.
    /// </summary>
    public interface IFillProperty : IXmlSerializable
    {
    }
}
