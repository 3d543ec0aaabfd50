using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Helper;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.Core.ContentType
{
    /// <summary>
    /// Root of the package's content-type manifest; serialized as a Types element listing default
    /// content types per extension and override content types per part.
    /// </summary>
    [XmlRoot("Types")]
    public class ContentTypeManager : ISerializable
    {
        /// <summary>
        /// Gets or sets the defaults.
        /// </summary>
        /// <value>
        /// The defaults.
        /// </value>
        [XmlElement("Default")]
        public List<Default> Defaults { get; set; }
        /// <summary>
        /// Gets or sets the overrides.
        /// </summary>
        /// <value>
        /// The overrides.
        /// </value>
        [XmlElement("Override")]
        public List<Override> Overrides { get; set; }
        /// <summary>
        /// Gets or sets the namespaces.
        /// </summary>
        /// <value>
        /// The namespaces.
        /// </value>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContentTypeManager"/> class.
        /// </summary>
        internal ContentTypeManager()
        {
            // The lists start empty so the Create methods can append without null checks;
            // deserializing replaces them.
            Defaults = new List<Default>();
            Overrides = new List<Override>();
            Namespaces = new XmlSerializerNamespaces();
            // Declares the content-types namespace as the default (empty prefix), so elements are
            // written without a prefix.
            Namespaces.Add(string.Empty, URI.ContentTypes.GetDescription());
        }

        /// <summary>
        /// Creates the override.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="target">The target.</param>
        internal void CreateOverride(ContentType type, Core.DocumentFS.File target)
        {
            // Part names in the manifest start with a slash; GetXmlPath returns the path without
            // the sandbox prefix, so "/" is prepended here.
            this.Overrides.Add(new Override
            {
                ContentType = type.GetDescription(),
                PartName = "/" + target.GetXmlPath()
            });
        }

        /// <summary>
        /// Creates the default.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="extension">The extension.</param>
        internal void CreateDefault(ContentType type, ExtensionType extension)
        {
            // No check for an existing extension, so calling this twice with the same extension
            // adds a duplicate Default entry.
            this.Defaults.Add(new Default
            {
                ContentType = type.GetDescription(),
                Extension = extension.GetDescription()
            });
        }

        /// <summary>
        /// Adds a Default entry keyed by the image's ContentType value as the extension, with its
        /// MimeType as the content type.
        /// </summary>
        internal void CreateDefaultForImage(Image image)
        {
            this.Defaults.Add(new Default
            {
                ContentType = image.MimeType,
                Extension = image.ContentType                
            });
        }
        /// <summary>
        /// Serializes this instance.
        /// </summary>
        public byte[] Serialize()
        {
            // The default namespace passed here must match the one declared in the constructor, or
            // the elements would be written in a different namespace.
            XmlSerializer serializer = new XmlSerializer(this.GetType(), URI.ContentTypes.GetDescription());

            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    // Passing Namespaces keeps the output free of the xsi and xsd declarations
                    // XmlSerializer adds otherwise.
                    serializer.Serialize(writer, this, this.Namespaces);
                    // ToArray is read inside the using block while the writer is still open; the
                    // serializer has flushed by then, and the array includes the UTF-8 byte order
                    // mark the StreamWriter writes.
                    return stream.ToArray();
                }
            }
        }

        /// <summary>
        /// Deserializes the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        public void Deserialize(Stream content)
        {
            XmlSerializer serializer = new XmlSerializer(this.GetType(), URI.ContentTypes.GetDescription());
            // If the root element is not a Types element in the expected namespace, Deserialize
            // throws; the cast itself yields null only for an unrelated type.
            ContentTypeManager ctm = serializer.Deserialize(content) as ContentTypeManager;
            // Only the two lists are copied; Namespaces stays as set by the constructor.
            this.Defaults = ctm.Defaults;
            this.Overrides = ctm.Overrides;
        }
    }

    /// <summary>
    /// One Default entry: maps a file extension to a content type for every part with that
    /// extension.
    /// </summary>
    public class Default
    {
        /// <summary>
        /// Gets or sets the extension.
        /// </summary>
        /// <value>
        /// The extension.
        /// </value>
        [XmlAttribute("Extension")]
        public string Extension { get; set; }
        /// <summary>
        /// Gets or sets the type of the content.
        /// </summary>
        /// <value>
        /// The type of the content.
        /// </value>
        [XmlAttribute("ContentType")]
        public string ContentType { get; set; }
    }

    /// <summary>
    /// One Override entry: gives the content type for a single part, named by its absolute path
    /// within the package.
    /// </summary>
    public class Override
    {
        /// <summary>
        /// Gets or sets the name of the part.
        /// </summary>
        /// <value>
        /// The name of the part.
        /// </value>
        [XmlAttribute("PartName")]
        public string PartName { get; set; }
        /// <summary>
        /// Gets or sets the type of the content.
        /// </summary>
        /// <value>
        /// The type of the content.
        /// </value>
        [XmlAttribute("ContentType")]
        public string ContentType { get; set; }
    }
}
