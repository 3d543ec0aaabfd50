namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Position of an axis on the plot area.
    /// </summary>
    public enum ST_AxPos
    {
        b,
        l,
        r,
        t
    }
}
