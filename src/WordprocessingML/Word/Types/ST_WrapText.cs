namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Sides text may wrap around a drawing (wp:ST_WrapText).
    /// </summary>
    public enum ST_WrapText
    {
        bothSides,
        left,
        right,
        largest
    }
}
