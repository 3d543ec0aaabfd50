namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Shape of a path gradient.
    /// </summary>
    public enum ST_PathShadeType
    {
        shape,
        circle,
        rect
    }
}
