namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Pages a header or footer reference applies to (w:ST_HdrFtr).
    /// </summary>
    public enum ST_HdrFtr
    {
        even,
        @default,
        first
    }
}
