namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Data type of a cell (ECMA-376 ST_CellType).
    /// </summary>
    public enum ST_CellType
    {
        b,
        d,
        e,
        inlineStr,
        n,
        s,
        str
    }
}
