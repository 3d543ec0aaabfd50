/*
 * Lists the accepted spellings of an on/off value.
 */
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// On/off switch value (w:ST_OnOff).
    /// </summary>
    public enum ST_OnOff
    {
        @true,
        @false,
        on,
        off,
        /// <summary>
        /// C# names can't begin with a digit, so XmlEnum maps Zero and One to 0 and 1.
        /// </summary>
        [XmlEnum("0")]
        Zero,
        [XmlEnum("1")]
        One
    }
}
