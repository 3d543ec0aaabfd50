namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Relative vertical position (w:ST_YAlign).
    /// </summary>
    public enum ST_YAlign
    {
        inline,
        top,
        center,
        bottom,
        inside,
        outside
    }
}
