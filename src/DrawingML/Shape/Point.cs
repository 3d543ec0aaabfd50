/*
 * Represents one pt element, a coordinate pair given by x and y attributes, which the path command
 * classes use.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;
    using System.Xml.Schema;

    [XmlRootAttribute("pt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Point : XmlSerializable
    {
        /// <summary>
        /// These are strings, unlike the long fields of Offset, so the values pass through without
        /// being parsed.
        /// </summary>
        [XmlAttribute("x", Form = XmlSchemaForm.Qualified)]
        public string X
        {
            get;
            set;
        }

        [XmlAttribute("y", Form = XmlSchemaForm.Qualified)]
        public string Y
        {
            get;
            set;
        }
    }
}
