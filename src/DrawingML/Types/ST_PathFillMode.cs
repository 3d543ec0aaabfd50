namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Fill mode of a shape path.
    /// </summary>
    public enum ST_PathFillMode
    {
        none,
        norm,
        lighten,
        lightenLess,
        darken,
        darkenLess
    }
}
