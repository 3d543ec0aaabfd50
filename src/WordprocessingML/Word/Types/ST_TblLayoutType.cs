namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Table layout algorithm (w:ST_TblLayoutType).
    /// </summary>
    public enum ST_TblLayoutType
    {
        @fixed,
        autofit
    }
}
