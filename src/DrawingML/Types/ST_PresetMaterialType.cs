/*
 * Preset materials; each name, including the all-lowercase softmetal, is written verbatim as the
 * XML value, so renaming a member changes the output.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Preset material of a 3-D shape.
    /// </summary>
    public enum ST_PresetMaterialType
    {
        legacyMatte,
        legacyPlastic,
        legacyMetal,
        legacyWireframe,
        matte,
        plastic,
        metal,
        warmMatte,
        translucentPowder,
        powder,
        dkEdge,
        softEdge,
        clear,
        flat,
        softmetal
    }
}
