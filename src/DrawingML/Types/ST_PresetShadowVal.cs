/*
 * Preset shadows shdw1 to shdw20; the name is the XML text, and each integer value is one less
 * than its number, so shdw20 is 19.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Preset shadow.
    /// </summary>
    public enum ST_PresetShadowVal
    {
        shdw1,
        shdw2,
        shdw3,
        shdw4,
        shdw5,
        shdw6,
        shdw7,
        shdw8,
        shdw9,
        shdw10,
        shdw11,
        shdw12,
        shdw13,
        shdw14,
        shdw15,
        shdw16,
        shdw17,
        shdw18,
        shdw19,
        shdw20
    }
}
