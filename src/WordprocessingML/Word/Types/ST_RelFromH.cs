namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Base of a drawing's horizontal position (wp:ST_RelFromH).
    /// </summary>
    public enum ST_RelFromH
    {
        margin,
        page,
        column,
        character,
        leftMargin,
        rightMargin,
        insideMargin,
        outsideMargin
    }
}
