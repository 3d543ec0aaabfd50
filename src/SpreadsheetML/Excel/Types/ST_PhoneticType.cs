namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Character type of phonetic text (ECMA-376 ST_PhoneticType).
    /// </summary>
    public enum ST_PhoneticType
    {
        halfwidthKatakana,
        fullwidthKatakana,
        Hiragana,
        noConversion
    }
}
