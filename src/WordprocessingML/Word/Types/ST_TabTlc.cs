namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Custom tab stop leader character (w:ST_TabTlc).
    /// </summary>
    public enum ST_TabTlc
    {
        none,
        dot,
        hyphen,
        underscore,
        heavy,
        middleDot
    }
}
