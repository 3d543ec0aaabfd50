/*
 * System colours, each written to XML as its member name unless XmlEnum gives other text.
 */
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// System colour.
    /// </summary>
    public enum ST_SystemColorVal
    {
        scrollBar,
        background,
        activeCaption,
        inactiveCaption,
        menu,
        window,
        windowFrame,
        menuText,
        windowText,
        captionText,
        activeBorder,
        inactiveBorder,
        appWorkspace,
        highlight,
        highlightText,
        btnFace,
        btnShadow,
        grayText,
        btnText,
        inactiveCaptionText,
        btnHighlight,
        /// <summary>
        /// C# identifiers cannot start with a digit, so the member carries an underscore and
        /// XmlEnum supplies the XML text 3dDkShadow.
        /// </summary>
        [XmlEnum("3dDkShadow")]
        _3dDkShadow,
        /// <summary>
        /// Same mapping: _3dLight reads and writes as 3dLight.
        /// </summary>
        [XmlEnum("3dLight")]
        _3dLight,
        infoText,
        infoBk,
        hotLight,
        gradientActiveCaption,
        gradientInactiveCaption,
        menuHighlight,
        menuBar
    }
}
