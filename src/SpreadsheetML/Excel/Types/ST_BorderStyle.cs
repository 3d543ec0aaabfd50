namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Line style of a border (ECMA-376 ST_BorderStyle).
    /// </summary>
    public enum ST_BorderStyle
    {
        none,
        thin,
        medium,
        dashed,
        dotted,
        thick,
        @double,
        hair,
        mediumDashed,
        dashDot,
        mediumDashDot,
        dashDotDot,
        mediumDashDotDot,
        slantDashDot
    }
}
