namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// How the bars of a bar chart are grouped.
    /// </summary>
    public enum ST_BarGrouping
    {
        percentStacked,
        clustered,
        standard,
        stacked
    }
}
