namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// How error bar values are computed.
    /// </summary>
    public enum ST_ErrValType
    {
        cust,
        fixedVal,
        percentage,
        stdDev,
        stdErr
    }
}
