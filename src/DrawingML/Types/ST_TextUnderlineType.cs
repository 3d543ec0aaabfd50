/*
 * Underline styles, each written to XML as its member name; default(ST_TextUnderlineType) is none,
 * value 0, and wavyDbl is last at 17.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Underline style of text.
    /// </summary>
    public enum ST_TextUnderlineType
    {
        none,
        words,
        sng,
        dbl,
        heavy,
        dotted,
        dottedHeavy,
        dash,
        dashHeavy,
        dashLong,
        dashLongHeavy,
        dotDash,
        dotDashHeavy,
        dotDotDash,
        dotDotDashHeavy,
        wavy,
        wavyHeavy,
        wavyDbl
    }
}
