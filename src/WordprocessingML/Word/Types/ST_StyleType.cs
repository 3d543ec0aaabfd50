namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Style type (w:ST_StyleType).
    /// </summary>
    public enum ST_StyleType
    {
        paragraph,
        character,
        table,
        numbering
    }
}
