namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Operator of a cellIs conditional formatting rule (ECMA-376 ST_ConditionalFormattingOperator).
    /// </summary>
    public enum ST_ConditionalFormattingOperator
    {
        lessThan,
        lessThanOrEqual,
        equal,
        notEqual,
        greaterThanOrEqual,
        greaterThan,
        between,
        notBetween,
        containsText,
        notContains,
        beginsWith,
        endsWith
    }
}
