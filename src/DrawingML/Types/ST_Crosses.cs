namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Where an axis crosses the perpendicular axis.
    /// </summary>
    public enum ST_Crosses
    {
        autoZero,
        max,
        min
    }
}
