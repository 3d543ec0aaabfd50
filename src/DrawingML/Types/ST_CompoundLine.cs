namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Compound line type.
    /// </summary>
    public enum ST_CompoundLine
    {
        sng,
        dbl,
        thickThin,
        thinThick,
        tri
    }
}
