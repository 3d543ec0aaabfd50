namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Symbol of a chart marker.
    /// </summary>
    public enum ST_MarkerStyle
    {
        circle,
        dash,
        diamond,
        dot,
        none,
        picture,
        plus,
        square,
        star,
        triangle,
        x,
        auto
    }
}
