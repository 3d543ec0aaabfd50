using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Core.Relationship
{
    /// <summary>
    /// One Relationship entry of a .rels part.
    /// </summary>
    public class RelationshipTag
    {
        /// <summary>
        /// Gets or sets the id ("rIdN").
        /// </summary>
        [XmlAttribute("Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the relationship type URI.
        /// </summary>
        [XmlAttribute("Type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the target, relative to the source part's folder.
        /// </summary>
        [XmlAttribute("Target")]
        public string Target { get; set; }

        /// <summary>
        /// Gets or sets the target mode ("External"), when present.
        /// </summary>
        [XmlAttribute("TargetMode")]
        public string TargetMode { get; set; }
    }
}
