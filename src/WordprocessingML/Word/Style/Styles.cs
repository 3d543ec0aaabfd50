/*
 * Holds the styles part of a WordprocessingML document, made of document defaults, latent styles
 * and a list of style elements, and converts it to and from XML. Serialize writes the whole object
 * through XmlSerializer, with the main namespace bound to the w prefix. Deserialize walks the
 * direct children of the root by hand and fills a fresh instance. Only after the whole read
 * succeeds does it copy the three parts onto this one. DocumentId is carried along but is never
 * written or read.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{
    [XmlRoot("styles", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Styles : IOfficeElement, ISerializable
    {
        private Guid documentId;
        private XmlList<StyleElement> documentStyles;
        private LatentStyles latentStyles;
        private DefaultStyles documentDefaults;

        /// <summary>
        /// Kept only in memory: XmlIgnore keeps it out of the XML, and Deserialize never assigns
        /// it, so its value survives a reload.
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId
        {
            get { return documentId; } set { documentId = value; }
        }

        [XmlElement("docDefaults", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public DefaultStyles DocumentDefaults
        {
            get { return documentDefaults; }
            set { documentDefaults = value; }
        }

        [XmlElement("latentStyles", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public LatentStyles LatenStyles
        {
            get { return latentStyles; }
            set { latentStyles = value; }
        }

        [XmlAnyElement]
        public XmlList<StyleElement> ElementStyles
        {
            get { return documentStyles; }
            set { documentStyles = value; }
        }

        /// <summary>
        /// XmlSerializer checks a public bool named after a member plus Specified to decide whether
        /// to write that member, so an empty style list is left out of the output.
        /// </summary>
        [XmlIgnore]
        public bool ElementStylesSpecified
        {
            get { return ElementStyles.Count > 0; }
        }

        public Styles()
        {
            ElementStyles = new XmlList<StyleElement>();
        }

        /// <summary>
        /// Create new Style element
        /// </summary>
        public StyleElement CreateStyle()
        {
            // The element is put into the list before it is returned, so whatever the caller sets
            // on it afterwards appears in the next Serialize.
            var style = new StyleElement();
            ElementStyles.Add(style);
            return style;
        }

        public byte[] Serialize()
        {
            var xmlns = new XmlSerializerNamespaces();
            // Binding the main namespace to w makes the output use the w prefix for this namespace
            // instead of a default xmlns declaration.
            xmlns.Add("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");

            var serializer = new XmlSerializer(GetType(), "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            using (var stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    serializer.Serialize(writer, this, xmlns);
                    return stream.ToArray();
                }
            }
        }

        public void Deserialize(Stream content)
        {
            // Each child is read here in turn: XmlSerializer would take the end tag on which
            // XmlSerializable.ReadXml leaves the reader for the end of styles and drop the rest.
            var deserialized = new Styles();
            using (XmlReader reader = XmlReader.Create(content))
            {
                // Places the reader on the root styles element at depth 0, so Depth 1 below means
                // a direct child of that root.
                reader.MoveToContent();
                while (reader.Read())
                {
                    // Text, end tags and deeper elements are passed over here, and a child whose
                    // name matches none of the three branches is ignored.
                    if (reader.NodeType != XmlNodeType.Element || reader.Depth != 1)
                        continue;
                    if (reader.LocalName == "docDefaults")
                        (deserialized.DocumentDefaults = new DefaultStyles()).ReadXml(reader);
                    else if (reader.LocalName == "latentStyles")
                        (deserialized.LatenStyles = new LatentStyles()).ReadXml(reader);
                    else if (reader.LocalName == "style")
                        deserialized.ElementStyles.ReadXml(reader);
                }
            }

            // Reached only when reading finished without an exception, so a failed read leaves
            // this object's previous parts in place. A part missing from the input becomes null
            // here, while the style list is at least the empty list made by the constructor.
            this.DocumentDefaults = deserialized.DocumentDefaults;
            this.LatenStyles = deserialized.LatenStyles;
            this.ElementStyles = deserialized.ElementStyles;
        }
    }
}
