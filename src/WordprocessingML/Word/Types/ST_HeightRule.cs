namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// How a table row height is applied (w:ST_HeightRule).
    /// </summary>
    public enum ST_HeightRule
    {
        auto,
        exact,
        atLeast
    }
}
