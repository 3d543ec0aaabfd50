namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Vertical alignment on a page or in a cell (w:ST_VerticalJc).
    /// </summary>
    public enum ST_VerticalJc
    {
        top,
        center,
        both,
        bottom
    }
}
