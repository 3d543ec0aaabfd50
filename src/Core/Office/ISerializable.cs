using System.IO;

namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    /// <summary>
    /// A package part: an object that writes itself to bytes and reads itself back from a stream.
    /// </summary>
    public interface ISerializable
    {
        /// <summary>
        /// Serializes this part.
        /// </summary>
        byte[] Serialize();

        /// <summary>
        /// Reads this part from the content.
        /// </summary>
        void Deserialize(Stream content);
    }
}
