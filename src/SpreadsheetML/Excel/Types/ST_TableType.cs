namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Data source of a table (ECMA-376 ST_TableType).
    /// </summary>
    public enum ST_TableType
    {
        worksheet,
        xml,
        queryTable
    }
}
