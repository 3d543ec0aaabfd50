namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Vertical anchor of a floating table (w:ST_VAnchor).
    /// </summary>
    public enum ST_VAnchor
    {
        text,
        margin,
        page
    }
}
