/*
 * Carries a size pair as cx and cy long attributes.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;
    using System.Xml.Schema;

    public class Extent : XmlSerializable
    {
        /// <summary>
        /// Neither value is nullable, so one that is never set is 0 rather than absent.
        /// </summary>
        [XmlAttribute("cx", Form = XmlSchemaForm.Qualified)]
        public long ExtentLength
        {
            get;
            set;
        }

        [XmlAttribute("cy", Form = XmlSchemaForm.Qualified)]
        public long ExtentWidth
        {
            get;
            set;
        }
    }
}
