/*
 * Holds an embedded file as raw bytes plus a file name, serialized and deserialized as a whole.
 * The class has default internal accessibility, so only this assembly can create it. Spreadsheet
 * uses it to carry a saved workbook into a document.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core.Office;
using System.IO;

namespace DocumentFormat.OpenXml.Lite.Shared {
    class Embedding : ISerializable {
    #region Private Values
        private byte[] data;
        private String filename;
    #endregion

    #region Public Properties
        public byte[] Data {
            get { return data; }
            set { data = value; }
        }

        public string FileName {
            get { return filename; }
            set { filename = value; }
        }
    #endregion

    #region Constructors
        public Embedding(byte[] data, String filename) {
            Data = data;
            FileName = filename;
        }
    #endregion

    #region Public Methods
        /// <summary>
        /// Returns the stored array itself, not a copy, so a caller that changes it changes this
        /// embedding's data.
        /// </summary>
        public byte[] Serialize() {
            return Data;
        }

        /// <summary>
        /// Reads the whole stream, starting from position 0 when it is seekable and from the
        /// current position otherwise. The original position is restored in finally, even if
        /// reading throws.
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
                // The buffer starts at 4096 bytes. When it fills, one ReadByte probes for more
                // data before the buffer doubles. For example, with 5000 bytes: 4096 fill the
                // buffer, the probe finds byte 4097, the buffer grows to 8192, 903 more are read,
                // Read returns 0, and the result is trimmed to 5000.
                while ((read = content.Read(buff, bytesRead, buff.Length - bytesRead)) > 0) {
                    bytesRead += read;
                    // Resize the buffer dynamically
                    if(bytesRead == buff.Length) {
                        int nextByte = content.ReadByte();
                        // At end of stream, continue re-enters the loop with zero room left. That
                        // Read returns 0 and the loop ends, which is how an exactly 4096-byte
                        // stream stops.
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
                // Copies only when the buffer has spare room. A stream that ends exactly at the
                // buffer size keeps buff as it is.
                byte[] dataBuff = buff;
                // If buffer is not full don't take excess
                if(buff.Length != bytesRead) {
                    dataBuff = new byte[bytesRead];
                    Buffer.BlockCopy(buff, 0, dataBuff, 0, bytesRead);
                }
                Data = dataBuff;
            } finally {
                if(content.CanSeek) {
                    content.Position = startPosition;
                }
            }
        }
    #endregion 
    }
}
