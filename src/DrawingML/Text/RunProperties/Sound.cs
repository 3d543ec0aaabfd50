/*
 * Models an embedded sound reference: the audio lives in a separate package part reached through a
 * relationship id, with an optional display name and a builtIn flag.
 */
using System;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("embed", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Sound : XmlSerializable
    {
        /// <summary>
        /// Qualified in the relationships namespace, so the value is a relationship id, not a file
        /// path.
        /// </summary>
        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", AttributeName = "embed")]
        public String AudioFileRelationshipId { get; set; }

        [Optional]
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "name")]
        public String Name { get; set; }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "builtIn")]
        [Optional]
        public Boolean? BuiltIn { get; set; }
    }
}
