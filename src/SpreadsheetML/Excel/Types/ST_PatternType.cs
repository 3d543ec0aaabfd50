/*
 * Lists fill patterns. Members take values from 0 upward in declaration order, so none is 0 and
 * reordering them changes every later value.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types
{
    /// <summary>
    /// Pattern of a pattern fill (ECMA-376 ST_PatternType).
    /// </summary>
    public enum ST_PatternType
    {
        none,
        solid,
        mediumGray,
        darkGray,
        lightGray,
        darkHorizontal,
        darkVertical,
        darkDown,
        darkUp,
        darkGrid,
        darkTrellis,
        lightHorizontal,
        lightVertical,
        lightDown,
        lightUp,
        lightGrid,
        lightTrellis,
        gray125,
        gray0625
    }
}
