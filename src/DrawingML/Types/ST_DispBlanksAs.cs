namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// How blank cells are plotted.
    /// </summary>
    public enum ST_DispBlanksAs
    {
        span,
        gap,
        zero
    }
}
