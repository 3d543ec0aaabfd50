namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Position of a data label.
    /// </summary>
    public enum ST_DLblPos
    {
        bestFit,
        b,
        ctr,
        inBase,
        inEnd,
        l,
        outEnd,
        r,
        t
    }
}
