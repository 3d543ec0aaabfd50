using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// A colour choice: srgbClr, scrgbClr, hslClr, sysClr, schemeClr or prstClr.
    /// </summary>
    public interface IColorElement : IXmlSerializable
    {
    }
}
