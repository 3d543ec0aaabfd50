namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Orientation of an axis.
    /// </summary>
    public enum ST_Orientation
    {
        maxMin,
        minMax
    }
}
