using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A text autofit choice: noAutofit, normAutofit or spAutofit.
    /// </summary>
    public interface IAutoFit : IXmlSerializable
    {
    }
}
