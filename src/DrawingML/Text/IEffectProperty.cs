using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// An effect choice: effectLst or effectDag.
    /// </summary>
    public interface IEffectProperty : IXmlSerializable
    {
    }
}
