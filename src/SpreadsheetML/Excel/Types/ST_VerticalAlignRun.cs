namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Vertical position of a run (ECMA-376 ST_VerticalAlignRun).
    /// </summary>
    public enum ST_VerticalAlignRun
    {
        baseline,
        superscript,
        subscript
    }
}
