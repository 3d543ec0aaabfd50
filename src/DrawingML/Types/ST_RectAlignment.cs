namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Alignment within a rectangle.
    /// </summary>
    public enum ST_RectAlignment
    {
        tl,
        t,
        tr,
        l,
        ctr,
        r,
        bl,
        b,
        br
    }
}
