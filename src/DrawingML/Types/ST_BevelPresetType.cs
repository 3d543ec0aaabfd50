/*
 * Bevel presets; each member name is the XML attribute text, so a renamed member changes the
 * output.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Preset bevel.
    /// </summary>
    public enum ST_BevelPresetType
    {
        relaxedInset,
        circle,
        slope,
        cross,
        angle,
        softRound,
        convex,
        coolSlant,
        divot,
        riblet,
        hardEdge,
        artDeco
    }
}
