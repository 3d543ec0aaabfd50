namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Position of the tick labels of an axis.
    /// </summary>
    public enum ST_TickLblPos
    {
        high,
        low,
        nextTo,
        none
    }
}
