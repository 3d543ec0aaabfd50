namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Whether a floating table may overlap others (w:ST_TblOverlap).
    /// </summary>
    public enum ST_TblOverlap
    {
        never,
        overlap
    }
}
