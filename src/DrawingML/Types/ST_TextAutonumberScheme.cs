/*
 * Auto-number schemes, written by member name with no XmlEnum overrides. Integer values follow
 * declaration order, so alphaLcParenBoth is 0 and hindiAlpha1Period, the last, is 40.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Numbering scheme of an auto-numbered bullet.
    /// </summary>
    public enum ST_TextAutonumberScheme
    {
        alphaLcParenBoth,
        alphaUcParenBoth,
        alphaLcParenR,
        alphaUcParenR,
        alphaLcPeriod,
        alphaUcPeriod,
        arabicParenBoth,
        arabicParenR,
        arabicPeriod,
        arabicPlain,
        romanLcParenBoth,
        romanUcParenBoth,
        romanLcParenR,
        romanUcParenR,
        romanLcPeriod,
        romanUcPeriod,
        circleNumDbPlain,
        circleNumWdBlackPlain,
        circleNumWdWhitePlain,
        arabicDbPeriod,
        arabicDbPlain,
        ea1ChsPeriod,
        ea1ChsPlain,
        ea1ChtPeriod,
        ea1ChtPlain,
        ea1JpnChsDbPeriod,
        ea1JpnKorPlain,
        ea1JpnKorPeriod,
        /// <summary>
        /// Names such as arabic1Minus are the XML text, so their spelling and casing must stay
        /// exactly as declared for existing files to read back.
        /// </summary>
        arabic1Minus,
        arabic2Minus,
        hebrew2Minus,
        thaiAlphaPeriod,
        thaiAlphaParenR,
        thaiAlphaParenBoth,
        thaiNumPeriod,
        thaiNumParenR,
        thaiNumParenBoth,
        hindiAlphaPeriod,
        hindiNumPeriod,
        hindiNumParenR,
        hindiAlpha1Period
    }
}
