using System.IO;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Writes and reads the root element of a Word part (document, header, footer).
    /// </summary>
    internal static class PartXml
    {
        /// <summary>
        /// Writes the root element by hand, so the w: and r: prefixes are declared on it, then the
        /// element's content.
        /// </summary>
        public static byte[] Serialize(XmlSerializable part, string rootName)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartElement("w", rootName, SchemasDefinition.WordpocessingSchema);
                    writer.WriteAttributeString("xmlns", "r", null, SchemasDefinition.OfficeDocRelationship);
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
