namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Custom tab stop type (w:ST_TabJc).
    /// </summary>
    public enum ST_TabJc
    {
        clear,
        start,
        center,
        end,
        @decimal,
        bar,
        num,
        left,
        right
    }
}
