using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing
{
    /// <summary>
    /// A drawing part of a worksheet (xdr:wsDr).
    /// </summary>
    [XmlRoot("wsDr", Namespace = Constants.SpreadsheetDrawingNamespace)]
    public class WorksheetDrawing : XmlSerializable, ISerializable
    {
        /// <summary>
        /// Gets the relationship id by which the worksheet names this drawing, once created.
        /// </summary>
        [XmlIgnore]
        public string RelationshipId { get; internal set; }

        /// <summary>
        /// Writes this drawing part as UTF-8 XML.
        /// </summary>
        public byte[] Serialize()
        {
            return PartXml.Serialize(this, "xdr", "a", Namespace.DrawingML);
        }

        /// <summary>
        /// Reads a drawing part into this instance.
        /// </summary>
        public void Deserialize(Stream content)
        {
            PartXml.Deserialize(this, content);
        }
    }
}
