namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Page orientation (w:ST_PageOrientation).
    /// </summary>
    public enum ST_PageOrientation
    {
        portrait,
        landscape
    }
}
