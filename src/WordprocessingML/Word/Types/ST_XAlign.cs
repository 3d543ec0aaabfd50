namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Relative horizontal position (w:ST_XAlign).
    /// </summary>
    public enum ST_XAlign
    {
        left,
        center,
        right,
        inside,
        outside
    }
}
