namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Direction of the bars in a bar chart.
    /// </summary>
    public enum ST_BarDir
    {
        bar,
        col
    }
}
