namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Alignment of phonetic text (ECMA-376 ST_PhoneticAlignment).
    /// </summary>
    public enum ST_PhoneticAlignment
    {
        noControl,
        left,
        center,
        distributed
    }
}
