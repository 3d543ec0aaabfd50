namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Lines that wrap tightly to a text box (w:ST_TextboxTightWrap).
    /// </summary>
    public enum ST_TextboxTightWrap
    {
        none,
        allLines,
        firstAndLastLine,
        firstLineOnly,
        lastLineOnly
    }
}
