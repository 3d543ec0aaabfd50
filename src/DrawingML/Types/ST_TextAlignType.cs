/*
 * Paragraph alignment values, written by member name; the default value 0 is l.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Paragraph alignment.
    /// </summary>
    public enum ST_TextAlignType
    {
        l,
        ctr,
        r,
        just,
        justLow,
        dist,
        thaiDist
    }
}
