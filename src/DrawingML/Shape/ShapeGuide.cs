/*
 * Holds one guide of an avLst as two attributes: the name other formulas can refer to and the
 * formula that gives its value.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Lite.Xml;

    /// <summary>
    /// 20.1.9.11 gd (Shape Guide): a named formula, such as "val 25000".
    /// </summary>
    [XmlRootAttribute("gd", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ShapeGuide : XmlSerializable
    {
        /// <summary>
        /// The guide's name, which other guides and path coordinates can use.
        /// </summary>
        [XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        public string Name { get; set; }

        /// <summary>
        /// An operator followed by its arguments, separated by spaces.
        /// </summary>
        [XmlAttribute("fmla", Form = XmlSchemaForm.Qualified)]
        public string Formula { get; set; }
    }
}
