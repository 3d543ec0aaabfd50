namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Alignment of a line on its path.
    /// </summary>
    public enum ST_PenAlignment
    {
        ctr,
        @in
    }
}
