namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// How the series of a line chart are grouped.
    /// </summary>
    public enum ST_Grouping
    {
        percentStacked,
        standard,
        stacked
    }
}
