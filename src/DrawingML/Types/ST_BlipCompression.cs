namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Compression state of a picture.
    /// </summary>
    public enum ST_BlipCompression
    {
        email,
        screen,
        print,
        hqprint,
        none
    }
}
