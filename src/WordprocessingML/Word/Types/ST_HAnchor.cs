namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Horizontal anchor of a floating table (w:ST_HAnchor).
    /// </summary>
    public enum ST_HAnchor
    {
        text,
        margin,
        page
    }
}
