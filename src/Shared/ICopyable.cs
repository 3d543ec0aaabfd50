namespace DocumentFormat.OpenXml.Lite.Shared
{
    /// <summary>
    /// An element that takes over the values of another element of its type.
    /// </summary>
    public interface ICopyable
    {
        /// <summary>
        /// Copies the values of obj into this element.
        /// </summary>
        void Copy(object obj);
    }
}
