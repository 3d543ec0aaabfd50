namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Alignment of a tab stop.
    /// </summary>
    public enum ST_TextTabAlignType
    {
        l,
        ctr,
        r,
        dec
    }
}
