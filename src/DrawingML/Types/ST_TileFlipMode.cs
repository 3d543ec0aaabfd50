namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Flip mode of a tiled fill.
    /// </summary>
    public enum ST_TileFlipMode
    {
        none,
        x,
        y,
        xy
    }
}
