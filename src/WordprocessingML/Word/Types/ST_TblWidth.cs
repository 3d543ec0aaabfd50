namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Unit of a table width (w:ST_TblWidth).
    /// </summary>
    public enum ST_TblWidth
    {
        nil,
        pct,
        dxa,
        auto
    }
}
