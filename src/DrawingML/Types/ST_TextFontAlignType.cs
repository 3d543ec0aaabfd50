namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Vertical font alignment within a line.
    /// </summary>
    public enum ST_TextFontAlignType
    {
        auto,
        t,
        ctr,
        @base,
        b
    }
}
