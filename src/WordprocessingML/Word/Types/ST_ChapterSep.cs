namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Separator between chapter and page number (w:ST_ChapterSep).
    /// </summary>
    public enum ST_ChapterSep
    {
        hyphen,
        period,
        colon,
        emDash,
        enDash
    }
}
