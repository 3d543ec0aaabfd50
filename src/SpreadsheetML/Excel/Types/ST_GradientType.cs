namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Kind of a gradient fill (ECMA-376 ST_GradientType).
    /// </summary>
    public enum ST_GradientType
    {
        linear,
        path
    }
}
