/*
 * Lists the kinds of conditional formatting rule; the member names are spelled as the schema's
 * type tokens.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Type of a conditional formatting rule (ECMA-376 ST_CfType).
    /// </summary>
    public enum ST_CfType
    {
        /// <summary>
        /// Declared first, so expression is the enum's 0 value and its default.
        /// </summary>
        expression,
        cellIs,
        colorScale,
        dataBar,
        iconSet,
        top10,
        uniqueValues,
        duplicateValues,
        containsText,
        notContainsText,
        beginsWith,
        endsWith,
        containsBlanks,
        notContainsBlanks,
        containsErrors,
        notContainsErrors,
        timePeriod,
        aboveAverage
    }
}
