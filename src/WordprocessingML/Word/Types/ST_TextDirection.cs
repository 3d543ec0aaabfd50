/*
 * Lists text flow directions; each member is named exactly as its XML value.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Text flow direction (w:ST_TextDirection).
    /// </summary>
    public enum ST_TextDirection
    {
        tb,
        rl,
        lr,
        tbV,
        rlV,
        lrV,
        lrTb,
        tbRl,
        btLr,
        lrTbV,
        tbRlV,
        tbLrV
    }
}
