namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Blend mode of an effect.
    /// </summary>
    public enum ST_BlendMode
    {
        over,
        mult,
        screen,
        darken,
        lighten
    }
}
