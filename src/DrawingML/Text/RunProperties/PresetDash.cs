/*
 * Stands for a preset dash pattern, a prstDash element that can fill the ILineDashProperty slot of
 * Line; the pattern is chosen by a single ST_PresetLineDashVal value.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("prstDash", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class PresetDash : XmlSerializable, ILineDashProperty
    {
        /// <summary>
        /// The nullable enum holds the one setting, with no check on set.
        /// </summary>
        private ST_PresetLineDashVal? _val;

        /// <summary>
        /// The value is the val attribute. Leaving it null leaves the preset unspecified.
        /// </summary>
        [Optional]
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
        public ST_PresetLineDashVal? Value
        {
            get
            {
                return _val;
            }
            set
            {
                _val = value;
            }
        }
    }
}
