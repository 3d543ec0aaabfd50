namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Line ending cap.
    /// </summary>
    public enum ST_LineCap
    {
        rnd,
        sq,
        flat
    }
}
