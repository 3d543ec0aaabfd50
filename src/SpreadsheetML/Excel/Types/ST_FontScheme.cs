namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Font scheme of a font (ECMA-376 ST_FontScheme).
    /// </summary>
    public enum ST_FontScheme
    {
        none,
        major,
        minor
    }
}
