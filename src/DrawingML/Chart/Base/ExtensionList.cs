/*
 * An extLst element holds a list of ext elements, and each Extension keeps only its optional uri
 * attribute. Nothing inside an ext maps to a property, so that content is read past and not
 * written back.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base
{
    [XmlRoot("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ExtensionList : XmlSerializable
    {
        public ExtensionList()
        {
            Extensions = new XmlList<Extension>();
        }
        [XmlElement("ext", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public XmlList<Extension> Extensions { get; set; }
    }

    [XmlRoot("ext", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Extension : XmlSerializable
    {
        [XmlAttribute("uri", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string URI { get; set; }
    }
}
