/*
 * Lists the shading patterns; each member is named exactly as its XML value.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Shading pattern (w:ST_Shd).
    /// </summary>
    public enum ST_Shd
    {
        nil,
        clear,
        solid,
        horzStripe,
        vertStripe,
        reverseDiagStripe,
        diagStripe,
        horzCross,
        diagCross,
        thinHorzStripe,
        thinVertStripe,
        thinReverseDiagStripe,
        thinDiagStripe,
        thinHorzCross,
        thinDiagCross,
        /// <summary>
        /// In the pct members the number after pct is a percentage, so pct25 stands for a 25
        /// percent pattern and pct95 for 95 percent.
        /// </summary>
        pct5,
        pct10,
        pct12,
        pct15,
        pct20,
        pct25,
        pct30,
        pct35,
        pct37,
        pct40,
        pct45,
        pct50,
        pct55,
        pct60,
        pct62,
        pct65,
        pct70,
        pct75,
        pct80,
        pct85,
        pct87,
        pct90,
        pct95
    }
}
