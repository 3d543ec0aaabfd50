namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Vertical alignment of cell content (ECMA-376 ST_VerticalAlignment).
    /// </summary>
    public enum ST_VerticalAlignment
    {
        top,
        center,
        bottom,
        justify,
        distributed
    }
}
