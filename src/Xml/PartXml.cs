using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Xml
{
    /// <summary>
    /// Writes and reads the root element of a package part.
    /// </summary>
    internal static class PartXml
    {
        /// <summary>
        /// Writes the part's XmlRoot element by hand, under the given prefix and declaring the
        /// given prefix and namespace pairs on it, then the part's content.
        /// </summary>
        public static byte[] Serialize(XmlSerializable part, string prefix, params string[] declarations)
        {
            var root = (XmlRootAttribute)part.GetType().GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartElement(prefix, root.ElementName, root.Namespace);
                    for (int i = 0; i < declarations.Length; i += 2)
                        writer.WriteAttributeString("xmlns", declarations[i], null, declarations[i + 1]);
                    part.WriteXml(writer);
                    writer.WriteEndElement();
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Reads the root element of the content into the part.
        /// </summary>
        public static void Deserialize(XmlSerializable part, Stream content)
        {
            using (XmlReader reader = XmlReader.Create(content))
            {
                reader.MoveToContent();
                part.ReadXml(reader);
            }
        }
    }
}
