namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Relative position of a drawing (wp:ST_AlignH and wp:ST_AlignV).
    /// </summary>
    public enum ST_Align
    {
        left,
        right,
        center,
        top,
        bottom,
        inside,
        outside
    }
}
