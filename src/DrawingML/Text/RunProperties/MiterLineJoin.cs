/*
 * Stands for a miter line join that can fill the ILineJoinProperty slot of Line as a miter
 * element, and unlike the bevel and round joins it carries a setting.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("miter", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class MiterLineJoin : XmlSerializable, ILineJoinProperty
    {
        private int? _limit;

        /// <summary>
        /// The limit is the lim attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("lim", Form = XmlSchemaForm.Qualified)]
        public int? Limit
        {
            get
            {
                return _limit;
            }
            set
            {
                _limit = value;
            }
        }
    }
}
