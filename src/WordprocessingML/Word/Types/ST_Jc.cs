namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Horizontal alignment of a paragraph or table (w:ST_Jc).
    /// </summary>
    public enum ST_Jc
    {
        start,
        center,
        end,
        both,
        mediumKashida,
        distribute,
        numTab,
        highKashida,
        lowKashida,
        thaiDistribute,
        left,
        right
    }
}
