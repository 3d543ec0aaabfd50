namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Width of a line end decoration.
    /// </summary>
    public enum ST_LineEndWidth
    {
        sm,
        med,
        lg
    }
}
