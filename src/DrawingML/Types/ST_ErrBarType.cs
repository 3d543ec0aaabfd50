namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Which error bars are drawn.
    /// </summary>
    public enum ST_ErrBarType
    {
        both,
        minus,
        plus
    }
}
