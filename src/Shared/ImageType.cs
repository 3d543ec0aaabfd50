using System.ComponentModel;

namespace DocumentFormat.OpenXml.Lite.Shared {
    /// <summary>
    /// Image formats; each description is the file extension.
    /// </summary>
    public enum ImageType {
        [Description("")]
        None,
        [Description("bmp")]
        BMP,
        [Description("gif")]
        GIF,
        [Description("jpeg")]
        JPEG,
        [Description("jpg")]
        JPG,
        [Description("png")]
        PNG,
        [Description("tiff")]
        TIFF
    }
}
