/*
 * An exception type raised by the in-memory directory tree when a path lookup fails. Within this
 * namespace it takes precedence over System.IO.FileNotFoundException.
 */
using System;

namespace DocumentFormat.OpenXml.Lite.Core.DocumentFS
{
    public class FileNotFoundException : Exception
    {
        public FileNotFoundException()
        {
        }

        public FileNotFoundException(string message)
            : base(message)
        {
        }

        public FileNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
