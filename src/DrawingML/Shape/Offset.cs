/*
 * Carries a position as x and y long attributes.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Serialization;
    using Lite.Xml;
    using System.Xml.Schema;

    public class Offset : XmlSerializable
    {
        /// <summary>
        /// Both coordinates are 0 when never set, since neither is nullable.
        /// </summary>
        [XmlAttribute("x", Form = XmlSchemaForm.Qualified)]
        public long X
        {
            get;
            set;
        }

        [XmlAttribute("y", Form = XmlSchemaForm.Qualified)]
        public long Y
        {
            get;
            set;
        }
    }
}
