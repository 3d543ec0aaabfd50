/*
 * Lists the underline styles of w:ST_Underline; single, not none, is the zero value.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Underline style (w:ST_Underline).
    /// </summary>
    public enum ST_Underline
    {
        single,
        words,
        /// <summary>
        /// The @ lets the C# keyword double be used as an identifier; the member's name is plain
        /// double.
        /// </summary>
        @double,
        thick,
        dotted,
        dottedHeavy,
        dash,
        dashedHeavy,
        dashLong,
        dashLongHeavy,
        dotDash,
        dashDotHeavy,
        dotDotDash,
        dashDotDotHeavy,
        wave,
        wavyHeavy,
        wavyDouble,
        none
    }
}
