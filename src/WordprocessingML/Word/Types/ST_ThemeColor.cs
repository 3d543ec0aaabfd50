/*
 * Lists the theme colour choices of w:ST_ThemeColor; dark1 comes first, so it is the zero value an
 * unset field of this type holds, not none.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Theme color reference (w:ST_ThemeColor).
    /// </summary>
    public enum ST_ThemeColor
    {
        dark1,
        light1,
        dark2,
        light2,
        accent1,
        accent2,
        accent3,
        accent4,
        accent5,
        accent6,
        hyperlink,
        followedHyperlink,
        none,
        background1,
        text1,
        background2,
        text2
    }
}
