namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Underline styles of a run (ECMA-376 ST_UnderlineValues).
    /// </summary>
    public enum ST_UnderlineValues
    {
        single,
        @double,
        singleAccounting,
        doubleAccounting,
        none
    }
}
