using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Helper;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;
using File = DocumentFormat.OpenXml.Lite.Core.DocumentFS.File;

namespace DocumentFormat.OpenXml.Lite.Core.Relationship
{
    /// <summary>
    /// A relationships part (.rels): the relationships from one part, or from the package, to
    /// their targets.
    /// </summary>
    [XmlRoot("Relationships")]
    public class RelationshipManager : ISerializable
    {
        /// <summary>
        /// Gets or sets the relationship tags.
        /// </summary>
        [XmlElement("Relationship")]
        public List<RelationshipTag> RelationshipTags { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelationshipManager"/> class.
        /// </summary>
        public RelationshipManager()
        {
            RelationshipTags = new List<RelationshipTag>();
        }

        /// <summary>
        /// Adds a package-level relationship to the target; returns its number.
        /// </summary>
        public int CreateRelationship(RelationshipURI type, File target)
        {
            return AddTag(type, target.GetXmlPath());
        }

        /// <summary>
        /// Adds a relationship to the target with a path relative to the folder relativeTo;
        /// returns its number.
        /// </summary>
        public int CreateRelationship(RelationshipURI type, File target, Directory relativeTo)
        {
            return AddTag(type, Directory.Combine(target, relativeTo));
        }

        /// <summary>
        /// Gets the relationship id of a relationship number.
        /// </summary>
        public static string GetRelationshipId(int id)
        {
            return "rId" + id;
        }

        private int AddTag(RelationshipURI type, string target)
        {
            // Numbering goes on after the highest id in use, loaded ones included.
            int id = RelationshipTags.Select(t => t.Id != null && t.Id.StartsWith("rId") && int.TryParse(t.Id.Substring(3), out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
            RelationshipTags.Add(new RelationshipTag
            {
                Id = GetRelationshipId(id),
                Type = type.GetDescription(),
                Target = target
            });
            return id;
        }

        /// <summary>
        /// Serializes this instance.
        /// </summary>
        public byte[] Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(this.GetType(), URI.Relationships.GetDescription());
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, URI.Relationships.GetDescription());
            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    serializer.Serialize(writer, this, namespaces);
                    return stream.ToArray();
                }
            }
        }

        /// <summary>
        /// Replaces the relationships with those of the content.
        /// </summary>
        public void Deserialize(Stream content)
        {
            XmlSerializer serializer = new XmlSerializer(this.GetType(), URI.Relationships.GetDescription());
            RelationshipTags = (serializer.Deserialize(content) as RelationshipManager).RelationshipTags;
        }
    }
}
