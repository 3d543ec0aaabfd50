namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Direction of a light rig.
    /// </summary>
    public enum ST_LightRigDirection
    {
        tl,
        t,
        tr,
        l,
        r,
        bl,
        b,
        br
    }
}
