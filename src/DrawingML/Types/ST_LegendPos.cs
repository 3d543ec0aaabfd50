namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Position of the legend.
    /// </summary>
    public enum ST_LegendPos
    {
        b,
        tr,
        l,
        r,
        t
    }
}
