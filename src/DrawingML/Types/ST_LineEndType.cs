namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Decoration at the end of a line.
    /// </summary>
    public enum ST_LineEndType
    {
        none,
        triangle,
        stealth,
        diamond,
        oval,
        arrow
    }
}
