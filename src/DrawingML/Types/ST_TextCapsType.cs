namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Capitalization of text.
    /// </summary>
    public enum ST_TextCapsType
    {
        none,
        small,
        all
    }
}
