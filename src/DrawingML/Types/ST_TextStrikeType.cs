namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Strike-through of text.
    /// </summary>
    public enum ST_TextStrikeType
    {
        noStrike,
        sngStrike,
        dblStrike
    }
}
