/*
 * Holds image bytes together with an ImageType, and derives a file extension and a MIME type from
 * that type. It implements ISerializable with the same read-everything approach as Embedding, and
 * IDrawingElement so it can sit among drawing content. The bytes have no public property and are
 * reached only through Serialize and Deserialize.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core.Office;
using System.IO;

namespace DocumentFormat.OpenXml.Lite.Shared {
    public class Image : IDrawingElement, ISerializable {
    #region Private Values
        /// <summary>
        /// Raw image bytes. The constructor stores the caller's array without copying.
        /// </summary>
        private byte[] data;
        private ImageType type;
    #endregion

    #region Public Properties
        public ImageType Type {
            get { return type; }
            set { type = value; }
        }
    #endregion

    #region Constructors
        public Image(byte[] data, ImageType type) {
            this.data = data;
            Type = type;
        }
    #endregion

    #region Public Properties
        /// <summary>
        /// Yields a bare extension, not a MIME type. For example, PNG gives "png" while MimeType
        /// gives "image/png". JPG and JPEG keep distinct extensions here.
        /// </summary>
        public String ContentType {
            get {
                switch(Type) {
                    case ImageType.BMP:
                        return "bmp";
                    case ImageType.GIF:
                        return "gif";
                    case ImageType.JPG:
                        return "jpg";
                    case ImageType.JPEG:
                        return "jpeg";
                    case ImageType.PNG:
                        return "png";
                    case ImageType.TIFF:
                        return "tiff";
                    // Any ImageType not listed above, such as an undefined cast value, gives an
                    // empty string instead of throwing.
                    default:
                        return String.Empty;
                }
            }
        }

        public String MimeType {
            get {
                switch(Type) {
                    case ImageType.BMP:
                        return "image/bmp";
                    case ImageType.GIF:
                        return "image/gif";
                    case ImageType.JPG:
                        // JPG and JPEG are separate enum values with the one registered MIME type.
                        return "image/jpeg";
                    case ImageType.JPEG:
                        return "image/jpeg";
                    case ImageType.PNG:
                        return "image/png";
                    case ImageType.TIFF:
                        return "image/tiff";
                    // As in ContentType, an unlisted type gives an empty string.
                    default:
                        return String.Empty;
                }
            }
        }
    #endregion

    #region Public Methods
        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public byte[] Serialize() {
            return data;
        }

        /// <summary>
        /// Replaces data with the whole stream's contents, reading from position 0 when the stream
        /// is seekable and restoring the caller's position afterwards. Type is left unchanged, so
        /// the caller keeps it in line with the new bytes.
        /// </summary>
        public void Deserialize(Stream content) {
            long startPosition = 0;
            if(content.CanSeek) {
                startPosition = content.Position;
                content.Position = 0;
            }
            try {
                int capacity = 4096;
                byte[] buff = new byte[capacity];
                int bytesRead = 0;
                int read;
                // The buffer doubles whenever it is full and a probe byte shows more data. For
                // example, with 10000 bytes: 4096, probe, 8192, probe, 16384, then trimmed to
                // 10000.
                while ((read = content.Read(buff, bytesRead, buff.Length - bytesRead)) > 0) {
                    bytesRead += read;
                    // Resize the buffer dynamically
                    if(bytesRead == buff.Length) {
                        int nextByte = content.ReadByte();
                        // When the probe finds the end, continue retries Read with zero room. That
                        // Read returns 0 and the loop exits.
                        if(nextByte == -1) {
                            // Stream has reached its end.
                            continue;
                        }
                        // If it's not the end then create a buffer larger than current
                        byte[] newBuff = new byte[buff.Length * 2];
                        // Copy all data from buffer to new buffer
                        Buffer.BlockCopy(buff, 0, newBuff, 0, buff.Length);
                        Buffer.SetByte(newBuff, bytesRead, (byte)nextByte);
                        // Assign to buffer
                        buff = newBuff;
                        bytesRead++;
                    }
                }
                byte[] dataBuff = buff;
                // If buffer is not full don't take excess
                if(buff.Length != bytesRead) {
                    dataBuff = new byte[bytesRead];
                    Buffer.BlockCopy(buff, 0, dataBuff, 0, bytesRead);
                }
                data = dataBuff;
            } finally {
                if(content.CanSeek) {
                    content.Position = startPosition;
                }
            }
        }
    #endregion
    }
}
