namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// How line spacing is calculated (w:ST_LineSpacingRule).
    /// </summary>
    public enum ST_LineSpacingRule
    {
        auto,
        exact,
        atLeast
    }
}
