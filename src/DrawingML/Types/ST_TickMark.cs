namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Tick mark style of an axis.
    /// </summary>
    public enum ST_TickMark
    {
        cross,
        @in,
        none,
        @out
    }
}
