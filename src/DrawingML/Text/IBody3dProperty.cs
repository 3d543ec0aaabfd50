using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A 3-D text choice: sp3d or flatTx.
    /// </summary>
    public interface IBody3dProperty : IXmlSerializable
    {
    }
}
