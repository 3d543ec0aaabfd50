namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Direction of error bars.
    /// </summary>
    public enum ST_ErrDir
    {
        x,
        y
    }
}
