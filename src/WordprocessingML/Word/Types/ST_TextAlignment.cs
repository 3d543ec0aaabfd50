namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Vertical character alignment on a line (w:ST_TextAlignment).
    /// </summary>
    public enum ST_TextAlignment
    {
        top,
        center,
        baseline,
        bottom,
        auto
    }
}
