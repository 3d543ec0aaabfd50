/*
 * Light rig presets, written by member name. Integer values follow declaration order from
 * legacyFlat1 at 0, so inserting a member shifts later numbers but not the XML text.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Preset light rig.
    /// </summary>
    public enum ST_LightRigType
    {
        legacyFlat1,
        legacyFlat2,
        legacyFlat3,
        legacyFlat4,
        legacyNormal1,
        legacyNormal2,
        legacyNormal3,
        legacyNormal4,
        legacyHarsh1,
        legacyHarsh2,
        legacyHarsh3,
        legacyHarsh4,
        threePt,
        balanced,
        soft,
        harsh,
        flood,
        contrasting,
        morning,
        sunrise,
        sunset,
        chilly,
        freezing,
        flat,
        twoPt,
        glow,
        brightRoom
    }
}
