namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Merged cell state (w:ST_Merge).
    /// </summary>
    public enum ST_Merge
    {
        @continue,
        restart
    }
}
