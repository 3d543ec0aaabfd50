using System;

namespace DocumentFormat.OpenXml.Lite.Core
{
    /// <summary>
    /// An error in the structure of a package or one of its elements.
    /// </summary>
    public class OpenXmlException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OpenXmlException"/> class.
        /// </summary>
        public OpenXmlException(string message)
            : base(message)
        {
        }
    }
}
