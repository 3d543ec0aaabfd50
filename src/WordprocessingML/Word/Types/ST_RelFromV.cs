namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Base of a drawing's vertical position (wp:ST_RelFromV).
    /// </summary>
    public enum ST_RelFromV
    {
        margin,
        page,
        paragraph,
        line,
        topMargin,
        bottomMargin,
        insideMargin,
        outsideMargin
    }
}
