namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Function of a table column's totals row (ECMA-376 ST_TotalsRowFunction).
    /// </summary>
    public enum ST_TotalsRowFunction
    {
        none,
        sum,
        min,
        max,
        average,
        count,
        countNums,
        stdDev,
        var,
        custom
    }
}
