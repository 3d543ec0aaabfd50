namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Length of a line end decoration.
    /// </summary>
    public enum ST_LineEndLength
    {
        sm,
        med,
        lg
    }
}
